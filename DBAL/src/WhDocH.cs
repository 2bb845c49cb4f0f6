/*
 * Holds one warehouse document header row as plain properties: scalar columns for the row itself,
 * ID columns that point at other rows, matching navigation references, and collections of child
 * rows that hang off the header (bank, cash and cheque payment links, invoice increases and
 * decreases, marketer shares and detail lines). The class has no logic of its own and only carries
 * data between the database layer and its callers. Because it is partial, other files in the DBAL
 * namespace can add members to the same class without touching these properties.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class WhDocH
    {
        /// <summary>
        /// Starts every child collection as an empty HashSet, so code can call Add or enumerate
        /// right after new WhDocH() without a null check; a set keeps a given child instance once,
        /// so adding the same object twice leaves a single entry.
        /// </summary>
        public WhDocH()
        {
            this.WhDocHBankAccount = new HashSet<WhDocHBankAccount>();
            this.WhDocHCashPayment = new HashSet<WhDocHCashPayment>();
            this.WhDocHChequePayH = new HashSet<WhDocHChequePayH>();
            this.WhDocHChequeRecH = new HashSet<WhDocHChequeRecH>();
            this.WhDocHInvoiceDecrease = new HashSet<WhDocHInvoiceDecrease>();
            this.WhDocHInvoiceIncrease = new HashSet<WhDocHInvoiceIncrease>();
            this.WhDocHMarketerPercent = new HashSet<WhDocHMarketerPercent>();
            this.WhDocD = new HashSet<WhDocD>();
        }
    
        /// <summary>
        /// Row key; it stays 0 on a newly constructed object until something assigns it.
        /// </summary>
        public int RowID { get; set; }
        /// <summary>
        /// Nullable&lt;int&gt; columns like this one may be left empty, while non-nullable ones
        /// such as FinancialYear_ID, Warehouse_ID and the two document type IDs always hold a
        /// value, defaulting to 0 on a new instance rather than reading as missing.
        /// </summary>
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
        /// <summary>
        /// DocNo is a required long, whereas DailyDocNo further down is optional, so code reading
        /// DailyDocNo must handle null.
        /// </summary>
        public long DocNo { get; set; }
        /// <summary>
        /// The date is kept twice, as the string FDate and the nullable DateTime MDate; nothing
        /// here derives one from the other, so a caller changing one has to set the other as well.
        /// </summary>
        public string FDate { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        /// <summary>
        /// Percent fields use double while money fields use decimal, so combining them needs an
        /// explicit cast, for example (decimal)DiscountPercent.Value * TotalPrice.Value.
        /// </summary>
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
        /// <summary>
        /// RowUpdateVersion, UniqueIdentifierValue and IsSend are plain stored values; this class
        /// never sets or checks them itself.
        /// </summary>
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
        public Nullable<int> SystemID { get; set; }
    
        /// <summary>
        /// Each reference is virtual, so a derived class can override its getter, for example to
        /// load the related row only when first read; the scalar ID properties above are separate
        /// values, and setting one does not change the other within this class.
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
        /// Child collections are typed as ICollection so any implementation can be assigned; the
        /// public setters can replace the sets made in the constructor, and assigning null brings
        /// back the need for null checks.
        /// </summary>
        public virtual ICollection<WhDocHBankAccount> WhDocHBankAccount { get; set; }
        public virtual ICollection<WhDocHCashPayment> WhDocHCashPayment { get; set; }
        public virtual ICollection<WhDocHChequePayH> WhDocHChequePayH { get; set; }
        public virtual ICollection<WhDocHChequeRecH> WhDocHChequeRecH { get; set; }
        public virtual ICollection<WhDocHInvoiceDecrease> WhDocHInvoiceDecrease { get; set; }
        public virtual ICollection<WhDocHInvoiceIncrease> WhDocHInvoiceIncrease { get; set; }
        public virtual ICollection<WhDocHMarketerPercent> WhDocHMarketerPercent { get; set; }
        public virtual ICollection<WhDocD> WhDocD { get; set; }
    }
}
