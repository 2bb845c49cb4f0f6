/*
 * Holds one row of per-user settings as a flat set of auto-properties with no logic, so whatever
 * code loads or saves it decides every default and rule. Nearly every member is nullable, which
 * keeps an unset value apart from false or zero. Only RowID and UserInfo_ID always carry a value.
 */
namespace BLL.Models.AppUserSetting
{
    public class AppUserSettingModel
    {
        /// <summary>
        /// RowID and UserInfo_ID are short, so both are limited to -32768..32767. Values copied in
        /// from int sources must stay inside that range.
        /// </summary>
        public short RowID { get; set; }
        public short UserInfo_ID { get; set; }
        /// <summary>
        /// PrintCount is a byte?, so any count from 0 to 255 fits and null means no stored value.
        /// CofferPrintCount further down has the same shape.
        /// </summary>
        public byte? PrintCount { get; set; }
        public bool? InvoicePrintPreview { get; set; }
        /// <summary>
        /// The Show…FormAfter… flags come in sets of four: purchase, sale, purchase return and sale
        /// return. Each is a separate nullable member, so nothing here keeps a set consistent or
        /// makes one choice exclude another.
        /// </summary>
        public bool? ShowSettleFormAfterPurchase { get; set; }
        public bool? ShowSettleFormAfterSale { get; set; }
        public bool? ShowSettleFormAfterPurchaseReturn { get; set; }
        public bool? ShowSettleFormAfterSaleReturn { get; set; }
        public bool? ShowChequeFormAfterPurchase { get; set; }
        public bool? ShowChequeFormAfterSale { get; set; }
        public bool? ShowChequeFormAfterPurchaseReturn { get; set; }
        public bool? ShowChequeFormAfterSaleReturn { get; set; }
        public bool? AutomaticSettelAfterSale { get; set; }
        public bool? AutomaticSettelAfterSaleReturn { get; set; }
        public bool? VocalAlarmIfNotFoundGood { get; set; }
        public bool? MsgboxAlarmIfNotFoundGood { get; set; }
        public bool? AutomaticSummurizeWhDocD { get; set; }
        public bool? QuestionBeforeDeleteWhDocD { get; set; }
        /// <summary>
        /// DefaultFix_Reports_ID is short? while Coffer_ID is int?, so ID widths differ between
        /// members of this class.
        /// </summary>
        public short? DefaultFix_Reports_ID { get; set; }
        public int? Coffer_ID { get; set; }
        public bool? ShowSettleWithCardReaderFormAfterSale { get; set; }
        public bool? ShowSettleWithCardReaderFormAfterPurchaseReturn { get; set; }
        public bool? ShowSettleWithCardReaderFormAfterPurchase { get; set; }
        public bool? ShowSettleWithCardReaderFormAfterSaleReturn { get; set; }
        public bool? IsSaveSearchFDate { get; set; }
        public int? DefaultPerson_ID_FactorForosh { get; set; }
        public bool? IsDefaultPerson_ID_FactorForosh { get; set; }
        /// <summary>
        /// UniqueIdentifierValue is a nullable Guid, so a row may have none at all, which is a
        /// different value from any Guid.
        /// </summary>
        public System.Guid? UniqueIdentifierValue { get; set; }
        public bool? ShowMixedSettleFormAfterPurchase { get; set; }
        public bool? ShowMixedSettleFormAfterSale { get; set; }
        public bool? ShowMixedSettleFormAfterPurchaseReturn { get; set; }
        public bool? ShowMixedSettleFormAfterSaleReturn { get; set; }
        public short? Warehouse_ID { get; set; }
        public short? AddGoodsToInvoicesMode { get; set; }
        public short? Person_FormNewMode { get; set; }
        public short? Person_FormEditMode { get; set; }
        public short? Person_FormViewMode { get; set; }
        public int? BankAccount_ID { get; set; }
        public int? Reversion { get; set; }
        public int? DefaultSearchType { get; set; }
        public bool? CofferMemory { get; set; }
        public bool? CofferSelectiveDiscount { get; set; }
        public bool? CofferSendAndReceiveFactor { get; set; }
        public bool? CofferAddPerson { get; set; }
        public int? CofferDefaultPos { get; set; }
        public byte? CofferPrintCount { get; set; }
        public short? CofferDefaultFix_Reports_ID { get; set; }
        public bool? ManualDiscount { get; set; }
        public bool? CofferMergeItems { get; set; }
        public bool? CardReaderAutoSettlement { get; set; }
        /// <summary>
        /// SkinName and PaletteName are plain strings with no check against any list. Both null and
        /// empty are possible.
        /// </summary>
        public string SkinName { get; set; }
        public string PaletteName { get; set; }
        public bool? CofferMergeItemsWeight { get; set; }
        public bool? CofferPosDirectSending { get; set; }
        public bool? CofferSalesWithoutReceipts { get; set; }
        public bool? CofferReturnSale { get; set; }
        /// <summary>
        /// ServerRowID and ClientRowID are short?, while ServerID and ClientID further down are
        /// int?. The two pairs are separate members and nothing here ties them together.
        /// </summary>
        public short? ServerRowID { get; set; }
        public short? ClientRowID { get; set; }
        public byte? CustomerSearchTypeID { get; set; }
        public bool? AllowPersonSearch { get; set; }
        public bool? CofferSale { get; set; }
        public bool? CofferSaleAlways { get; set; }
        public int? PaymentPage { get; set; }
        public int? DefultPage { get; set; }
        /// <summary>
        /// PicBackGround stores the array reference it is given. Changing that array's contents
        /// after assignment therefore changes this object's data too.
        /// </summary>
        public byte[] PicBackGround { get; set; }
        public bool? EditFactors { get; set; }
        public short? InsertGoodinvoice { get; set; }
        public bool? ReturnGood { get; set; }
        public int? ClientID { get; set; }
        public int? ServerID { get; set; }
        public int? Defaultbank { get; set; }
        public bool? ShowReminderInvoice { get; set; }
        public bool? CofferFastCash { get; set; }
        public bool? CofferFastCard { get; set; }
        public bool? CofferDocumentExpense { get; set; }
        public bool? CofferAddDeAdd { get; set; }
        public bool? CofferDocumentCardCoffer { get; set; }
        public bool? CofferDocumentCofferCard { get; set; }
        public bool? RecivePersonDocumentCoffer { get; set; }
        public bool? CofferDocumentPerson { get; set; }
        public bool? SettingPassword { get; set; }
        public bool? ReminderInCoffer { get; set; }
        public bool? CreditAddInCoffer { get; set; }
        public bool? RecicvePersonDocumentPos { get; set; }
        public bool? PersonDocumentFile { get; set; }
        public bool? CofferSearch { get; set; }
        public bool? LastInvoice { get; set; }
        public bool? CheckAllPerson { get; set; }
        /// <summary>
        /// ShowStockNumber is a byte? rather than a bool?, so it can hold more than two states.
        /// </summary>
        public byte? ShowStockNumber { get; set; }
        public int? ColumnRestaurantGood { get; set; }
        public bool? OrderInRestaurant { get; set; }
    }
}
