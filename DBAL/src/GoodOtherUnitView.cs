/*
 * Flat read row that describes a good with prices, stock settings, names, category and group
 * names, and has no navigation properties. It matches GoodView column for column, except that
 * GoodView also has DefaultUnit and TransforRate.
 */
#region Using directives

using System;
using System.Data.Entity;
using Models;

#endregion

namespace DBAL
{
    public partial class GoodOtherUnitView
    {
        public int ID { get; set; }
        public string ProductName { get; set; }
        public string ProductBarcode { get; set; }
        public decimal PurchasePrice { get; set; }
        public decimal SalePrice { get; set; }
        /// <summary>
        /// InterestRate is a nullable double while the prices around it are decimal, so arithmetic
        /// that mixes them needs an explicit cast and a null check.
        /// </summary>
        public Nullable<double> InterestRate { get; set; }
        public Nullable<decimal> ConsumerPrice { get; set; }
        public Nullable<double> OrderPoint { get; set; }
        public string LatinProductName { get; set; }
        public string ProductNickName { get; set; }
        public Nullable<double> FirstStock { get; set; }
        public Nullable<decimal> DiscountPrice { get; set; }
        public string DateInsert { get; set; }
        public string Description { get; set; }
        public Nullable<bool> IsHasSize { get; set; }
        public bool IsActive { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        public byte Fix_GoodType_ID { get; set; }
        public string RowCode { get; set; }
        public Nullable<double> MaxCount { get; set; }
        public Nullable<int> GoodCategoryID { get; set; }
        public string SmallestUnit { get; set; }
        public string DiscountGroupGood { get; set; }
        public string TaxGroupGood { get; set; }
        public string CategoryName { get; set; }
        public Nullable<int> Reversion { get; set; }
        /// <summary>
        /// MultipleSalePrice is a plain bool, so every row states true or false, unlike the
        /// nullable IsHasSize above.
        /// </summary>
        public bool MultipleSalePrice { get; set; }
    }

}
