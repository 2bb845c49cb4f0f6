/*
 * Holds a flat copy of the header columns with no navigation references and no child collections,
 * so every related row has to be fetched through its stored ID. Beside the shared columns it adds
 * PersonMobileNumber and PersonName as text. It lacks DailyDocNo, OfficialBill, CustomerAddress,
 * DeliveryMan, Color and SystemID, which WhDocH has.
 */
namespace DBAL
{
    using System;
    
    public partial class WhDocHTemporary
    {
        /// <summary>
        /// RowID is this row's own key; nothing in the class ties it to a WhDocH.RowID.
        /// </summary>
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public short FinancialYear_ID { get; set; }
        public byte Fix_RecordStatusType_ID { get; set; }
        public byte Fix_WhDocType1_ID { get; set; }
        public byte Fix_WhDocType2_ID { get; set; }
        public short Warehouse_ID { get; set; }
        public Nullable<byte> Fix_DiscountType_ID { get; set; }
        public Nullable<int> Coffer_ID { get; set; }
        public Nullable<int> Person_ID { get; set; }
        public Nullable<int> ManufactureDocH_ID { get; set; }
        public Nullable<int> ShiftDocH_ID { get; set; }
        public Nullable<int> WarehouseComputationDocH_ID { get; set; }
        public long DocNo { get; set; }
        /// <summary>
        /// The date is kept both as the string FDate and the nullable DateTime MDate, and neither
        /// is derived from the other here.
        /// </summary>
        public string FDate { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        public Nullable<double> DiscountPercent { get; set; }
        public Nullable<decimal> DiscountPrice { get; set; }
        public Nullable<decimal> SettlePrice { get; set; }
        public Nullable<double> TaxPercent { get; set; }
        public Nullable<decimal> TaxPrice { get; set; }
        public Nullable<decimal> TotalPrice { get; set; }
        public Nullable<decimal> QuantityInUnitPrice { get; set; }
        public Nullable<decimal> TotalDiscountPriceItems { get; set; }
        public Nullable<decimal> TotalTaxPriceItems { get; set; }
        public Nullable<decimal> TotalIncreasePrice { get; set; }
        public Nullable<decimal> TotalDecreasePrice { get; set; }
        public Nullable<decimal> PayablePrice { get; set; }
        public bool DefinedBySystem { get; set; }
        public string ReferenceValue { get; set; }
        public string RowDesc { get; set; }
        public Nullable<short> InsertedBy { get; set; }
        public Nullable<short> UpdatedBy { get; set; }
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public Nullable<System.DateTime> InsertServerDateTime { get; set; }
        public Nullable<System.DateTime> UpdateServerDateTime { get; set; }
        public Nullable<short> RowUpdateVersion { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
        public Nullable<int> Good_ID { get; set; }
        public Nullable<decimal> SumPercentPrice { get; set; }
        public string FDateSettlementDeadline { get; set; }
        public Nullable<System.DateTime> MDateSettlementDeadline { get; set; }
        public Nullable<bool> IsSettled { get; set; }
        public Nullable<long> OrderH_ID { get; set; }
        public Nullable<System.TimeSpan> Times { get; set; }
        public Nullable<int> Table_ID { get; set; }
        public Nullable<byte> DeliveryType_ID { get; set; }
        /// <summary>
        /// ClientRowID is optional, like the column of the same name on WhDocH and
        /// WhDocHBankAccountTemporary, so callers can compare values across those types.
        /// </summary>
        public Nullable<int> ClientRowID { get; set; }
        /// <summary>
        /// Person details are stored as plain strings beside Person_ID; this class does not read
        /// them from a Person row, so they can differ from it.
        /// </summary>
        public string PersonMobileNumber { get; set; }
        public string PersonName { get; set; }
    }
}
