/*
 * A flat product row joined with stock: product details, prices, category name and image sit
 * beside Branch_ID, Warehouse_ID and Quantity. It has no navigation properties, so nothing here
 * loads lazily and every value is a copy taken when the row was read.
 */
using System;

namespace DBAL
{
    public  class GoodViewStock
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
        public Nullable<bool> IsHasSize { get; set; }
        public bool IsActive { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        public byte Fix_GoodType_ID { get; set; }
        public string RowCode { get; set; }
        public Nullable<double> MaxCount { get; set; }
        public Nullable<int> GoodCategoryID { get; set; }
        public string SmallestUnit { get; set; }
        public string DefaultUnit { get; set; }
        public string DiscountGroupGood { get; set; }
        public string TaxGroupGood { get; set; }
        public string CategoryName { get; set; }
        public Nullable<int> Reversion { get; set; }
        public bool MultipleSalePrice { get; set; }
        public Nullable<decimal> TransforRate { get; set; }
        public Nullable<bool> SpecialCategory { get; set; }
        /// <summary>
        /// IMG_1 is a plain byte array column, so its image bytes come with every row that is read,
        /// not on demand.
        /// </summary>
        public byte[] IMG_1 { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        /// <summary>
        /// Quantity, Warehouse_ID and ID are non-nullable, so a source row with nulls there fails
        /// to materialize.
        /// </summary>
        public double Quantity { get; set; }
        public short Warehouse_ID { get; set; }
    }
}
