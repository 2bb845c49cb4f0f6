/*
 * Flat row for a document line with goods, category, person, location, price, discount and tax
 * fields. Unlike WhDocDModel, its discount, tax and total fields are non-nullable, so unset values
 * read as 0 rather than null and a missing figure cannot be told apart from zero.
 */
using System;

namespace Models
{
    public class WhDocDReportModel
    {
        public int ID { get; set; }
        /// <summary>
        /// Byte type code, so its values run from 0 to 255.
        /// </summary>
        public byte Fix_WhDocType2_ID { get; set; }
        public DateTime? MDate { get; set; }
        public string FDate { get; set; }
        public int WhDocHID { get; set; }
        public string Warehouse { get; set; }
        public string GoodName { get; set; }
        public string GoodCode { get; set; }
        public string GoodSize { get; set; }
        public double Quantity { get; set; }
        public decimal UnitPrice { get; set; }
        public double DiscountPercent { get; set; }
        public decimal DiscountPrice { get; set; }
        public double TaxPercent { get; set; }
        public decimal TaxPrice { get; set; }
        public decimal TotalPrice { get; set; }
        public string GoodCategoryCode { get; set; }
        public string GoodCategoryName { get; set; }
        public string GoodCategoryFullCode { get; set; }
        public string GoodCategoryFullName { get; set; }
        public string PersonCode { get; set; }
        public string PersonName { get; set; }
        public string PersonCategory { get; set; }
        public string Province { get; set; }
        public string County { get; set; }
        public string City { get; set; }
        public string Serial { get; set; }
        public string Description { get; set; }
        public long DocNo { get; set; }
        public string MeasureUnit { get; set; }
        /// <summary>
        /// BranchID is the only nullable ID here, so null is a separate state from zero.
        /// </summary>
        public int? BranchID { get; set; }
        public string WhDocHType { get; set; }
        public decimal FactorPrice { get; set; }
        public string RowDesc { get; set; }

    }
}
