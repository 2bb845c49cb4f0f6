/*
 * Header of a deleted invoice. It holds the WhDocHID it came from, branch, financial year,
 * document type ids, warehouse, person and coffer, the document number and dates, and amounts
 * running from TotalPrice through discounts, tax, increases and decreases to PayablePrice. It also
 * holds audit fields and who deleted it and when. Its lines are the DeletedInvoicesD rows in the
 * collection below. Many ids, such as Coffer_ID, Warehouse_ID, Table_ID and OrderH_ID, have no
 * navigation property here and are resolved by id only.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class DeletedInvoicesH
    {
        /// <summary>
        /// Starts the line collection empty, so lines can be attached to a new header.
        /// </summary>
        public DeletedInvoicesH()
        {
            this.DeletedInvoicesD = new HashSet<DeletedInvoicesD>();
        }
    
        public int RowID { get; set; }
        public int WhDocHID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public short FinancialYear_ID { get; set; }
        public byte Fix_RecordStatusType_ID { get; set; }
        /// <summary>
        /// Fix_WhDocType1_ID and Fix_WhDocType2_ID are both required bytes, yet only the second has
        /// a navigation property.
        /// </summary>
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
        public string FDate { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        /// <summary>
        /// Header discount and tax come both as a double percent and a decimal price.
        /// TotalDiscountPriceItems and TotalTaxPriceItems are kept apart from these header-level
        /// DiscountPrice and TaxPrice fields.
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
        /// <summary>
        /// InsertedBy and UpdatedBy sit beside two UserInfo navigation properties, UserInfo and
        /// UserInfo1.
        /// </summary>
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
        /// <summary>
        /// OrderH_ID is a nullable long, wider than the int ids beside it.
        /// </summary>
        public Nullable<long> OrderH_ID { get; set; }
        public Nullable<System.TimeSpan> Times { get; set; }
        public Nullable<int> Table_ID { get; set; }
        public Nullable<byte> DeliveryType_ID { get; set; }
        public Nullable<int> ClientRowID { get; set; }
        /// <summary>
        /// Deletion is recorded by DeletedBy, a short user id, plus DeleteFDate, DeleteMDate and
        /// DeleteTime. All four are nullable, so a header can be saved with no deletion data.
        /// </summary>
        public Nullable<short> DeletedBy { get; set; }
        public string DeleteFDate { get; set; }
        public Nullable<System.DateTime> DeleteMDate { get; set; }
        public string DeleteTime { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual ICollection<DeletedInvoicesD> DeletedInvoicesD { get; set; }
        public virtual FinancialYear FinancialYear { get; set; }
        public virtual Fix_WhDocType2 Fix_WhDocType2 { get; set; }
        public virtual Person Person { get; set; }
        public virtual UserInfo UserInfo { get; set; }
        public virtual UserInfo UserInfo1 { get; set; }
    }
}
