/*
 * Holds a reduced header with nearly every column nullable, its own Fix_WhDocHTempType lookup and
 * a WhDocDTemp detail collection; it has none of the branch, financial year, update-audit or
 * payment fields found on WhDocH.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class WhDocHTemp
    {
        /// <summary>
        /// Starts WhDocDTemp empty so detail rows can be added without a null check.
        /// </summary>
        public WhDocHTemp()
        {
            this.WhDocDTemp = new HashSet<WhDocDTemp>();
        }
    
        public int RowID { get; set; }
        /// <summary>
        /// Even the type IDs, warehouse and document number are nullable here, so a partly filled
        /// header can be held; code moving one into WhDocH must supply values for the fields that
        /// are required there.
        /// </summary>
        public Nullable<byte> Fix_WhDocType1_ID { get; set; }
        public Nullable<byte> Fix_WhDocType2_ID { get; set; }
        public Nullable<byte> Fix_WhDocHTempType_ID { get; set; }
        public Nullable<short> Warehouse_ID { get; set; }
        public Nullable<byte> Fix_DiscountType_ID { get; set; }
        public Nullable<int> Person_ID { get; set; }
        public Nullable<long> DocNo { get; set; }
        public string FDate { get; set; }
        public Nullable<double> DiscountPercent { get; set; }
        public Nullable<decimal> DiscountPrice { get; set; }
        public Nullable<decimal> SettlePrice { get; set; }
        public Nullable<double> TaxPercent { get; set; }
        public Nullable<decimal> TaxPrice { get; set; }
        public Nullable<decimal> TotalPrice { get; set; }
        public Nullable<decimal> TotalDiscountPriceItems { get; set; }
        public Nullable<decimal> TotalTaxPriceItems { get; set; }
        public Nullable<decimal> PayablePrice { get; set; }
        public string RowDesc { get; set; }
        public Nullable<short> InsertedBy { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    
        public virtual Fix_WhDocHTempType Fix_WhDocHTempType { get; set; }
        public virtual ICollection<WhDocDTemp> WhDocDTemp { get; set; }
    }
}
