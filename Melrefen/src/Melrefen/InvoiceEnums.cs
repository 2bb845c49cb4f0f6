namespace Melrefen
{
    /// <summary>
    /// Fix_AppObject ids (Variable.AccessClasses) that the invoice screens check; the sibling
    /// screens write the same ids as numbers (FrmBuyFactor, FrmPreSalesFactor, FrmReturneSellyFactor).
    /// </summary>
    public enum RoleIds : short
    {
        Person_Add = 5001,
        Good_Add = 5003,
        Invoice_Add = 5015,
        Invoices_IncreasesEdit = 5040,
        Invoices_DecreasesEdit = 5041,
        Person_Edit = 6001,
        Good_Edit = 6003,
        Invoice_Edit = 6015,
        Person_Filing = 3044,
        Good_Filing = 3045
    }

    /// <summary>
    /// Fix_AppObject ids of the invoice list: deleting an invoice of each kind (7xxx, beside the
    /// 5xxx add and 6xxx edit ids) and seeing the invoices of other users (8001, as BuyRequest).
    /// </summary>
    public enum AccessEnum : short
    {
        EditorDeleteSaleFactors = 7014,
        EditorAndDeleteCreditFactors = 7015,
        EditorDeleteReturnOfSalesBill = 7016,
        EditorDeleteReturnOfPurchases = 7017,
        VisibilityOfFactorsOfOtherUsers = 8001
    }

    /// <summary>
    /// Fix_Reports sections: the sale invoice's print layouts are section 2 (FrmEditFactors reads
    /// section 2 for sale invoices).
    /// </summary>
    public enum ReportSections
    {
        Invoice = 2
    }

    /// <summary>
    /// Fix_WhDocType2 of the document whose next number a new sale invoice shows.
    /// </summary>
    public enum WhDNature : byte
    {
        Export = 21
    }

    /// <summary>
    /// Fix_DocHType of a sale invoice's accounting document.
    /// </summary>
    public enum DosyaKodlari : byte
    {
        FaktorForushKol = 2
    }

    /// <summary>
    /// Fix_Acc1 of the marketer commission lines: the commission expense (8) and what is owed to
    /// the marketer's person account (3).
    /// </summary>
    public enum Acc1Kol : byte
    {
        MarketerPercentPayable = 3,
        MarketerPercent = 8
    }

    /// <summary>
    /// Fix_DocHType of the accounting document a screen's invoice gets: a sale return (4).
    /// </summary>
    public enum OpenFormLocationEnum : byte
    {
        ReturneSaleFactor = 4
    }

    /// <summary>
    /// Fix_* ids of a sale invoice's draft (WhDocHTemp).
    /// </summary>
    public static class WhDocEnums
    {
        public enum Fix_WhDocType1_ID : byte
        {
            Vardy = 2
        }

        public enum Fix_WhDocHTemp_Type : byte
        {
            Sell_Temporary = 1
        }

        public enum Fix_WhDocType2_ID : byte
        {
            Sell = 21
        }
    }

    /// <summary>
    /// Fix_* ids the sale return screen writes.
    /// </summary>
    public static class PublicEnums
    {
        public enum Fix_DiscountType : byte
        {
            Percent = 1,
            Price = 2
        }

        public enum PercentOrPrice : byte
        {
            Percent = 1,
            Price = 2
        }

        public enum Fix_InventoryDocumentType1 : byte
        {
            RecieptFactor = 1,
            ExitFactor = 2
        }

        public enum Fix_WhDocHTempType : byte
        {
            WhForReturnInvoice = 1
        }
    }
}
