/*
 * Flat read row that describes a good with names, barcode, prices, stock limits, category and
 * group names, and flags, with no navigation properties.
 */
#region Using directives

using System;
using System.Data.Entity;
using Models;

#endregion

namespace DBAL
{
    public partial class GoodView
    {
        public int ID { get; set; }
        public string ProductName { get; set; }
        public string ProductBarcode { get; set; }
        public decimal PurchasePrice { get; set; }
        public decimal SalePrice { get; set; }
        public Nullable<double> InterestRate { get; set; }
        public Nullable<decimal> ConsumerPrice { get; set; }
        public Nullable<double> OrderPoint { get; set; }
        public string LatinProductName { get; set; }
        public string ProductNickName { get; set; }
        public Nullable<double> FirstStock { get; set; }
        public Nullable<decimal> DiscountPrice { get; set; }
        public string DateInsert { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// IsHasSize is nullable while IsActive and MultipleSalePrice are plain bools, so only this
        /// flag can be null.
        /// </summary>
        public Nullable<bool> IsHasSize { get; set; }
        public bool IsActive { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        public byte Fix_GoodType_ID { get; set; }
        public string RowCode { get; set; }
        public Nullable<double> MaxCount { get; set; }
        public Nullable<int> GoodCategoryID { get; set; }
        public string SmallestUnit { get; set; }
        /// <summary>
        /// DefaultUnit sits beside SmallestUnit, and both are strings, so the row carries unit
        /// names rather than ids.
        /// </summary>
        public string DefaultUnit { get; set; }
        public string DiscountGroupGood { get; set; }
        public string TaxGroupGood { get; set; }
        public string CategoryName { get; set; }
        public Nullable<int> Reversion { get; set; }
        public bool MultipleSalePrice { get; set; }
        /// <summary>
        /// TransforRate is a nullable decimal, unlike the double TransformRatio on GoodMeasureUnit,
        /// so copying between them needs a cast and a null check.
        /// </summary>
        public Nullable<decimal> TransforRate { get; set; }
    }

}
