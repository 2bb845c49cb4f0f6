namespace BLL
{
    /// <summary>
    /// Result codes returned by the BLL insert and update methods; Success is 0.
    /// </summary>
    public enum DBChangesEnum
    {
        Success = 0,
        Error = 1,
        Repeat = 2,
        RepeatCode = 3,
        RepeatName = 4,
        RepeatUserName = 5,
        Exist = 6,
        RepeatMobileNumber = 7,
        RepeatSubscriptionCode =8,
    }

    /// <summary>
    /// Order matters: search methods cast a raw integer to this enum, so 0 = SmartSearch.
    /// </summary>
    public enum StringSearch
    {
        SmartSearch,
        StartWith,
        Contain,
        Equal,
        Opposite,
        Between
    }

    /// <summary>
    /// The kind of turnover FrmUnSaleGood looks for: the Fix_WhDocType2 id of the sale, sale
    /// return, purchase return or purchase invoices.
    /// </summary>
    public enum StockWarehouseTypeEnum
    {
        Buy = 1,
        ReturnSales = 2,
        Sales = 21,
        ReturnBuy = 22,
    }

    public enum StringOrNumeric
    {
        String,
        Numeric
    }

    public enum NumericSearch
    {
        Equal,
        Greater,
        Smaller,
        Between
    }
    public enum DateSearchTypes
    {
        Daily,
        Weekly,
        Monthly,
        Seasonal,
        Yearly
    }
    /// <summary>
    /// Persian month names numbered from 1, matching PersianCalendar.GetMonth.
    /// </summary>
    public enum MonthSearchEnum
    {
        فروردین = 1,
        اردیبهشت,
        خرداد,
        تیر,
        مرداد,
        شهریور,
        مهر,
        آبان,
        آذر,
        دی,
        بهمن,
        اسفند,
    }

    // The domain enums below name row ids of the database's Fix_* lookup tables (and of MeasureUnit).
    // Several vocabularies for one table come from different versions of the files that use them;
    // every name keeps the id of the same row, so they all read and write one numbering.

    /// <summary>Fix_Acc1 (first-level accounts).</summary>
    public enum Fix_Acc1Enum
    {
        Purchase = 1,
        Sale = 2,
        Person = 3,
        AccountsReceivable = 3,
        PersonSanadAs = 3,
        ChequaPerdakht = 4,
        Bank = 5,
        BanksIncome = 5,
        BankSanadAs = 5,
        ChequaDaryaftani = 6,
        Coffer = 7,
        Treasury = 7,
        SalariesCoffers = 7,
        CasherSanadAs = 7,
        SalePercent = 8,
        SarmayeSahamDar = 9,
        Sarmaye = 13,
        PurchaseAssets = 14,
        SarmayehDar = 14,
        Account_17 = 16,
        MojodyAvvaleDoreh = 18,
    }

    /// <summary>Fix_Acc1, as the opening document reads it.</summary>
    public enum MainAccounts
    {
        Person = 3,
        PayableCheque = 4,
        Bank = 5,
        ReceivableCheque = 6,
        Coffer = 7,
        Capital = 13,
        Estate = 14,
        Good = 18,
    }

    /// <summary>Fix_Acc1, as the treasury and opening-document readers name it.</summary>
    public enum Acc1Type
    {
        PayableCheques = 4,
        ReceivableCheques = 6,
        BeginingPrice = 7,
        RemainderAccounts = 9,
        Capitals = 13,
    }

    /// <summary>Fix_Acc1, as the combined payment document names it.</summary>
    public enum AccEnum
    {
        دبیت_ترازنامه = 3,
        اسناد_پرداختنی = 4,
        کردیت_بانک = 5,
        کردیت_ترازنامه = 7,
        کردیت_رکورد = 11,
    }

    /// <summary>Fix_Acc1, as the combined receipt document names it.</summary>
    public enum DocAccountGLKhos
    {
        CheckCashGardan = 3,
        BankAccount = 5,
        Check = 6,
        Cash = 7,
        Off = 11,
    }

    /// <summary>Fix_Acc2Type (second-level account types).</summary>
    public enum Fix_Acc2TypeEnum
    {
        Main = 0,
        FixCode = 0,
        Users = 0,
        Person = 1,
        People = 1,
        Bank = 2,
        Account = 2,
        Coffer = 3,
        Coffers = 3,
        Cash = 3,
        UserInfo = 5,
        Safe = 5,
        Partner = 7,
        Pos = 8,
        POSAccount = 8,
        Kardkhan = 8,
        Vendors = 10,
        List = 10,
        WhDoc = 15,
    }

    /// <summary>Fix_Acc2Type, as the combined payment document names it.</summary>
    public enum AccTypeEnum
    {
        بدون_حساب = 0,
        تخفیف = 0,
        کد = 1,
        حساب_بانکی = 2,
        صندوق = 3,
        تنخواه = 5,
        کارتخوان = 8,
    }

    /// <summary>Fix_Acc2Type, as the combined receipt document names it.</summary>
    public enum DocDAccountTypeEnum
    {
        BedanSelmevex = 0,
        Tafzily = 1,
        BankAccount = 2,
        Cash = 3,
        POS = 8,
    }

    /// <summary>Fix_Acc2Type, as the treasury names it.</summary>
    public enum DocDAcc2Type
    {
        Remainder = 0,
        Treasury = 5,
    }

    /// <summary>Fix_Acc2Type, as the opening document names it.</summary>
    public enum subAccountPerson
    {
        Debtor = 1,
    }

    public enum SubAccountBank
    {
        Account = 2,
    }

    public enum SubAccountCoffer
    {
        Coffer = 3,
        Treasury = 5,
    }

    public enum SubAccountCapital
    {
        Capital = 7,
    }

    public enum SubAccountEstate
    {
        Estate = 10,
    }

    public enum SubAccountGood
    {
        Good = 15,
    }

    /// <summary>
    /// Fix_DocHType (accounting voucher types). In DocDBLL.InsertDocDForSettlement the case named
    /// SalesReturn posts and describes a purchase return ("برگشت از خرید") and the case named
    /// PurchaseReturn a sale return ("برگشت از فروش", type 4 from FrmReturnGoods), so each name
    /// carries the id of the voucher its case posts.
    /// </summary>
    public enum DocHType
    {
        Purchase = 1,
        Sale = 2,
        SalesReturn = 3,
        PurchaseReturn = 4,
        TreasuryDoc = 21,
        PurchaseFactor = 22,
        SaleFactor = 23,
        OpeningDoc = 25,
        MaliReturnOfSaleInvoice = 4,
    }

    public enum Fix_DocHTypeEnum
    {
        ChequePayment = 5,
        ChequeReceive = 7,
        BankAddSub = 24,
        CofferSettlement = 24,
        BeginingDocument = 25,
    }

    public enum DocTypeEnum
    {
        طرف_حساب = 14,
    }

    public enum DocHTypes
    {
        ReceivedFromCombined = 14,
    }

    /// <summary>Fix_WhDocType1 (warehouse document direction).</summary>
    public enum WhDocType1
    {
        In = 1,
        SimpleWholeSale = 1,
        Material = 1,
    }

    public enum WhDocType1Enum
    {
        Input = 1,
        Receive = 1,
        Withdrow = 2,
    }

    public enum WhDocTypeEnum_1
    {
        WarehouseIn = 1,
        WarehouseOut = 2,
    }

    /// <summary>Fix_WhDocType2 (warehouse document kinds).</summary>
    public enum WhDocType2
    {
        SalesReturn = 2,
        ReturnSale = 2,
        ParticipationFirstStock = 6,
        Opening = 7,
        SalesFactors = 21,
        PoSRetailSale = 21,
        KhoroojeKala = 22,
    }

    public enum WhDocType2Enum
    {
        OthersInput = 4,
        Beginning = 6,
        Initial = 7,
        OthersWithdrow = 25,
    }

    public enum WhDocTypeEnum_2
    {
        WarehouseComputation = 5,
        WarehouseComputationOut = 24,
    }

    public enum FixWhDocType2
    {
        SaleDocument = 21,
    }

    /// <summary>Fix_RecordStatusType.</summary>
    public enum RecordStatusType
    {
        Active = 1,
        Register = 1,
        History = 2,
    }

    public enum RecordStatusTypeEnum
    {
        Approved = 1,
        Confirmed = 1,
        فعال = 1,
    }

    public enum RecordStatus
    {
        Initial = 1,
    }

    /// <summary>Fix_GoodType, as the coffer return screen names it.</summary>
    public enum WhichOne
    {
        Product = 1,
    }

    /// <summary>Fix_Reports.sectionid: the sale invoice receipts (the tills load their templates from 2).</summary>
    public enum FixReportsEnum
    {
        FactorForosh = 2,
    }

    /// <summary>The cash settlement kind of DocDBLL.InsertDocDForSettlement (the tills pass 1).</summary>
    public enum Fix_CofferTransactionType
    {
        تسویه_در_هنگام_فروش = 1,
    }

    /// <summary>Fix_ChequePayStatus.</summary>
    public enum ChequePayStatus
    {
        PrintNotSigned = 1,
    }

    public enum ChequePayStatusEnum
    {
        رجیستر_شده = 1,
    }

    public enum Fix_ChequePayStatusType
    {
        PaidOut = 1,
    }

    /// <summary>Fix_ChequeRecStatus.</summary>
    public enum ChequeStatus
    {
        Pending = 1,
    }

    public enum Fix_ChequeRecStatusType
    {
        Receive = 1,
    }

    /// <summary>Fix_EhDocType (estate documents).</summary>
    public enum EhDocTypeEnum
    {
        Add = 3,
        Initial = 4,
        Stock = 4,
    }

    /// <summary>Fix_GoodType.</summary>
    public enum GoodType
    {
        Stockable = 1,
        Service = 2,
    }

    public enum GoodTypeIdEnum
    {
        Kala = 1,
        Service = 2,
    }

    public enum Enum_GoodType
    {
        Kala = 1,
    }

    /// <summary>The purchase-return screen's ids: its Fix_WhDocType2 and Fix_WhDocType1 (out),
    /// its record status, and the Fix_DocHType of the voucher it posts.</summary>
    public enum EnumWhDocType
    {
        ReturneBuyFactor = 22,
    }

    public enum WhDocType2IdEnum
    {
        ReturnToFactor = 22,
    }

    public enum WhDocType1IdEnum
    {
        ReturnToFactor = 2,
    }

    public enum RecordStatusTypeIdEnum
    {
        Normal = 1,
    }

    public enum DBChangesIdEnum
    {
        WhDocH = 3,
    }

    /// <summary>Fix_PersonRemainderType.</summary>
    public enum PersonRemainderType
    {
        Zero = 1,
        Remainder = 3,
    }

    /// <summary>Fix_SimpleDocType.</summary>
    public enum SimpleDocEnum
    {
        EndingDocument = 16,
        OpeningDocument = 39,
    }

    public enum SimpleDocTypeEnum
    {
        RaveshTarkibi = 38,
    }

    /// <summary>Fix_PublishTables.</summary>
    public enum PublishTables
    {
        Good = 182,
    }

    /// <summary>MeasureUnit rows that the scale barcode reader tests.</summary>
    public enum MeasureUnitRowIDInt32
    {
        Number = 1,
        Kg = 3,
    }

    /// <summary>Fix_WhDocType2, as the invoice cheque screen names it.</summary>
    public enum enumWhDocType2
    {
        فاکتور_خرید = 1,
        برگشت_از_فروش = 2,
        فاکتور_فروش = 21,
        برگشت_از_خرید = 22,
    }

    /// <summary>Fix_DocHType of the cheque vouchers the invoice cheque screen finds by RelateRowID.</summary>
    public enum enumSourceType
    {
        پرداخت_چک = 5,
        وصول_چک_دریافتی = 7,
        واریز_اجرت_تنخواه = 10,
    }

    /// <summary>Fix_ChequeRecStatus of the received-cheque history rows: received, and spent (FrmSpendCheque).</summary>
    public enum enumDocHBed
    {
        اسناد_در_جریان_و_وصول_نشده = 1,
        اجرت_تنخواه_گردان = 4,
    }

    /// <summary>
    /// The loan instalment receipt's vocabulary: its voucher type, the accounts it posts to (the
    /// coffer or treasury, the bank accounts and the loans) and the indexes of its payment lists.
    /// </summary>
    public enum Enum_DocHType
    {
        CashPaymentDoc = 26,
    }

    public enum Enum_Account1
    {
        فروش_مدت_دار_پول_نقد = 7,
        بانک_ها = 5,
        وام = 19,
    }

    public enum Enum_Account2Type
    {
        تفصیلی_حساب_بانکی = 2,
        حساب_بانکی = 2,
        تفصیلی_شخص = 3,
        وام = 11,
    }

    /// <summary>Fix_CashType: where cash is paid from.</summary>
    public enum BuyTypeCashPaymentType
    {
        Cash = 1,
        Treasury = 2,
    }

    /// <summary>The items of a "pay with" list: card reader first, then bank account.</summary>
    public enum EnumDocHAccountType
    {
        Pos = 0,
        BankAccount = 1,
    }

    /// <summary>The cheque-payment vocabulary of ChequePayHBLL.</summary>
    public static class DBSettings
    {
        public enum ChequePayStatus
        {
            InRegister = 1,
            Passed = 2,
        }

        public enum Account1
        {
            DetailHasNoPrerequisite = 3,
            Bank = 4,
            BankAccount = 5,
        }

        public enum AccountType
        {
            Bank = 0,
            Personnel = 1,
            BankAccount = 2,
        }

        public enum DocHType
        {
            ChequePay = 5,
            ChequePass = 6,
        }
    }
}
