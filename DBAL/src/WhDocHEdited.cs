/*
 * Holds a header row with the same scalar columns as WhDocH except SystemID, together with the
 * same navigation references. Its only child collection is WhDocDEdited; it has none of the bank,
 * cash, cheque, invoice-adjustment or marketer collections. Code that copies a WhDocH into this
 * shape therefore has to drop SystemID and those payment links, since there is nowhere to put
 * them. Like WhDocH it only carries data and is partial, so other files may extend it.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class WhDocHEdited
    {
        /// <summary>
        /// Starts WhDocDEdited as an empty HashSet so detail rows can be added straight after
        /// construction without a null check.
        /// </summary>
        public WhDocHEdited()
        {
            this.WhDocDEdited = new HashSet<WhDocDEdited>();
        }
    
        /// <summary>
        /// Column names and types match WhDocH one for one, which lets copying code assign property
        /// by property; a type change in one class has to be repeated in the other for such
        /// assignments to keep compiling.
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
        /// FDate and MDate are separate values, and nothing in the class derives one from the
        /// other.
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
        /// <summary>
        /// DefinedBySystem is a non-nullable bool and starts false on a new instance.
        /// </summary>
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
        public Nullable<int> ClientRowID { get; set; }
        public Nullable<long> DailyDocNo { get; set; }
        public Nullable<bool> OfficialBill { get; set; }
        public string CustomerAddress { get; set; }
        public Nullable<int> DeliveryMan { get; set; }
        public string Color { get; set; }
    
        /// <summary>
        /// The virtual navigation references mirror those on WhDocH, so both classes point at the
        /// same branch, person, warehouse and lookup types.
        /// </summary>
        public virtual Branch Branch { get; set; }
        public virtual Coffer Coffer { get; set; }
        public virtual FinancialYear FinancialYear { get; set; }
        public virtual Fix_DeliveryType Fix_DeliveryType { get; set; }
        public virtual Fix_DiscountType Fix_DiscountType { get; set; }
        public virtual Fix_RecordStatusType Fix_RecordStatusType { get; set; }
        public virtual Fix_WhDocType1 Fix_WhDocType1 { get; set; }
        public virtual Fix_WhDocType2 Fix_WhDocType2 { get; set; }
        public virtual Good Good { get; set; }
        public virtual ManufactureDocH ManufactureDocH { get; set; }
        public virtual OrderH OrderH { get; set; }
        public virtual Person Person { get; set; }
        public virtual RestaurantTables RestaurantTables { get; set; }
        public virtual ShiftDocH ShiftDocH { get; set; }
        public virtual Warehouse Warehouse { get; set; }
        public virtual WarehouseComputationDocH WarehouseComputationDocH { get; set; }
        /// <summary>
        /// Detail lines of this header; WhDocDEdited is a different type from WhDocD, so details of
        /// a WhDocH cannot be added here without converting them.
        /// </summary>
        public virtual ICollection<WhDocDEdited> WhDocDEdited { get; set; }
    }
}
