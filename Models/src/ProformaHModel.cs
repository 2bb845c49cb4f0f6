/*
 * Header row with a document number, person, totals, discount, tax, increase and decrease amounts,
 * and insert and update audit fields. Money values are nullable decimals, so adding them yields
 * null when any part is null unless callers coalesce.
 */
using System;

namespace Models
{
    public class ProformaHModel
    {     
        public int ID { get; set; }
        public int WhDocTypeID { get; set; }
        public string FDate { get; set; }
        public DateTime? MDate { get; set; }
        public long DocNo { get; set; }
        public decimal? TotalPrice { get; set; }
        public decimal? PayablePrice { get; set; }
        public string PersonCode { get; set; }
        public string PersonName { get; set; }
        public string Reference { get; set; }
        public string Description { get; set; }
        public string InsertBy { get; set; }
        public string InsertDate { get; set; }
        public DateTime? MDateInsert { get; set; }
        public string InsertTime { get; set; }
        public string UpdateBy { get; set; }
        public string UpdateDate { get; set; }
        public DateTime? MDateUpdate { get; set; }
        public string UpdateTime { get; set; }
        /// <summary>
        /// Nullable short, so a missing version is a valid state.
        /// </summary>
        public short? RowUpdateVersion { get; set; }
        public double? DiscountPercent { get; set; }
        public decimal? DiscountPrice { get; set; }
        public double? TaxPercent { get; set; }
        public decimal? TaxPrice { get; set; }
        public decimal? IncreasePrice { get; set; }
        public decimal? DecreasePrice { get; set; }
        /// <summary>
        /// This lower-case insertedby is a nullable int, separate from the InsertBy name string. C#
        /// treats the two as unrelated properties.
        /// </summary>
        public int? insertedby { get; set; }
    }
}
