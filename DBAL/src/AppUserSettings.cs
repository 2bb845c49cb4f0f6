/*
 * Holds one user's preferences as a flat record keyed by UserInfo_ID: which follow-up forms open
 * after purchases, sales and their returns, printing and search defaults, coffer options,
 * appearance, and default coffer, warehouse, bank account and person. Apart from the row and user
 * ids every value is nullable, so null must be read as unset. Five virtual references point at the
 * coffer, two report entries, the user and the warehouse.
 */
namespace DBAL
{
    using System;
    
    public partial class AppUserSettings
    {
        public short RowID { get; set; }
        /// <summary>
        /// Non-nullable, so every settings row belongs to a user; left unset it would read 0.
        /// </summary>
        public short UserInfo_ID { get; set; }
        /// <summary>
        /// Byte, so the count is limited to 0–255; CofferPrintCount below uses the same range.
        /// </summary>
        public Nullable<byte> PrintCount { get; set; }
        public Nullable<bool> InvoicePrintPreview { get; set; }
        /// <summary>
        /// These flags repeat across four transaction kinds, purchase, sale, purchase return and
        /// sale return, in separate settle, cheque, card-reader and mixed groups; adding a kind
        /// means adding one flag to each group.
        /// </summary>
        public Nullable<bool> ShowSettleFormAfterPurchase { get; set; }
        public Nullable<bool> ShowSettleFormAfterSale { get; set; }
        public Nullable<bool> ShowSettleFormAfterPurchaseReturn { get; set; }
        public Nullable<bool> ShowSettleFormAfterSaleReturn { get; set; }
        public Nullable<bool> ShowChequeFormAfterPurchase { get; set; }
        public Nullable<bool> ShowChequeFormAfterSale { get; set; }
        public Nullable<bool> ShowChequeFormAfterPurchaseReturn { get; set; }
        public Nullable<bool> ShowChequeFormAfterSaleReturn { get; set; }
        public Nullable<bool> AutomaticSettelAfterSale { get; set; }
        public Nullable<bool> AutomaticSettelAfterSaleReturn { get; set; }
        public Nullable<bool> VocalAlarmIfNotFoundGood { get; set; }
        public Nullable<bool> MsgboxAlarmIfNotFoundGood { get; set; }
        public Nullable<bool> AutomaticSummurizeWhDocD { get; set; }
        public Nullable<bool> QuestionBeforeDeleteWhDocD { get; set; }
        /// <summary>
        /// Two report ids, this and CofferDefaultFix_Reports_ID, sit beside the two report
        /// references Fix_Reports and Fix_Reports1; this class does not say which id backs which
        /// reference.
        /// </summary>
        public Nullable<short> DefaultFix_Reports_ID { get; set; }
        public Nullable<int> Coffer_ID { get; set; }
        public Nullable<bool> ShowSettleWithCardReaderFormAfterSale { get; set; }
        public Nullable<bool> ShowSettleWithCardReaderFormAfterPurchaseReturn { get; set; }
        public Nullable<bool> ShowSettleWithCardReaderFormAfterPurchase { get; set; }
        public Nullable<bool> ShowSettleWithCardReaderFormAfterSaleReturn { get; set; }
        public Nullable<bool> IsSaveSearchFDate { get; set; }
        public Nullable<int> DefaultPerson_ID_FactorForosh { get; set; }
        public Nullable<bool> IsDefaultPerson_ID_FactorForosh { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<bool> ShowMixedSettleFormAfterPurchase { get; set; }
        public Nullable<bool> ShowMixedSettleFormAfterSale { get; set; }
        public Nullable<bool> ShowMixedSettleFormAfterPurchaseReturn { get; set; }
        public Nullable<bool> ShowMixedSettleFormAfterSaleReturn { get; set; }
        public Nullable<short> Warehouse_ID { get; set; }
        /// <summary>
        /// Modes are plain shorts; this type defines no list of valid values.
        /// </summary>
        public Nullable<short> AddGoodsToInvoicesMode { get; set; }
        public Nullable<short> Person_FormNewMode { get; set; }
        public Nullable<short> Person_FormEditMode { get; set; }
        public Nullable<short> Person_FormViewMode { get; set; }
        /// <summary>
        /// Unlike Coffer_ID and Warehouse_ID, this id has no matching reference property in this
        /// class.
        /// </summary>
        public Nullable<int> BankAccount_ID { get; set; }
        public Nullable<int> Reversion { get; set; }
        public Nullable<int> DefaultSearchType { get; set; }
        public Nullable<bool> CofferMemory { get; set; }
        public Nullable<bool> CofferSelectiveDiscount { get; set; }
        public Nullable<bool> CofferSendAndReceiveFactor { get; set; }
        public Nullable<bool> CofferAddPerson { get; set; }
        public Nullable<int> CofferDefaultPos { get; set; }
        public Nullable<byte> CofferPrintCount { get; set; }
        public Nullable<short> CofferDefaultFix_Reports_ID { get; set; }
        public Nullable<bool> ManualDiscount { get; set; }
        public Nullable<bool> CofferMergeItems { get; set; }
        public Nullable<bool> CardReaderAutoSettlement { get; set; }
        public string SkinName { get; set; }
        public string PaletteName { get; set; }
        public Nullable<bool> CofferMergeItemsWeight { get; set; }
        public Nullable<bool> CofferPosDirectSending { get; set; }
        public Nullable<bool> CofferSalesWithoutReceipts { get; set; }
        public Nullable<bool> CofferReturnSale { get; set; }
        /// <summary>
        /// Short here, whereas AppSettings declares the same names as byte, so values above 255 fit
        /// only on this side.
        /// </summary>
        public Nullable<short> ServerRowID { get; set; }
        public Nullable<short> ClientRowID { get; set; }
        public Nullable<byte> CustomerSearchTypeID { get; set; }
        public Nullable<bool> AllowPersonSearch { get; set; }
        public Nullable<bool> CofferSale { get; set; }
        public Nullable<bool> CofferSaleAlways { get; set; }
        public Nullable<int> PaymentPage { get; set; }
        public Nullable<int> DefultPage { get; set; }
        /// <summary>
        /// May be null or empty; nothing here limits its size.
        /// </summary>
        public byte[] PicBackGround { get; set; }
        public Nullable<bool> EditFactors { get; set; }
        public Nullable<int> ColumnRestaurantGood { get; set; }
        public Nullable<bool> CofferDocumentCofferCard { get; set; }
        public Nullable<bool> CofferDocumentExpense { get; set; }
        public Nullable<bool> CofferDocumentPerson { get; set; }
        public Nullable<bool> RecivePersonDocumentCoffer { get; set; }
        public Nullable<bool> RecicvePersonDocumentPos { get; set; }
        
        public virtual Coffer Coffer { get; set; }
        public virtual Fix_Reports Fix_Reports { get; set; }
        /// <summary>
        /// A second reference of the same Fix_Reports type, kept apart from the first.
        /// </summary>
        public virtual Fix_Reports Fix_Reports1 { get; set; }
        public virtual UserInfo UserInfo { get; set; }
        public virtual Warehouse Warehouse { get; set; }
    }
}
