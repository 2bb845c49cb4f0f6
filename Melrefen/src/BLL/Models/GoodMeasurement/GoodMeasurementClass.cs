/*
 * Holds one measure unit of a good: a transform ratio, required purchase and sale prices, an
 * optional consumer price, an active flag and audit stamps.
 */
using System;

namespace BLL.Models.GoodMeasurement
{
    public class GoodMeasurementClass
    {
        public int RowID { get; set; }
        public int? Branch_ID { get; set; }
        public int? Good_ID { get; set; }
        public int MeasureUnit_ID { get; set; }
        /// <summary>
        /// TransformRatio is a double while the prices are decimal, so arithmetic between them
        /// needs an explicit cast. A zero or negative ratio is not rejected here.
        /// </summary>
        public Double TransformRatio { get; set; }
        public decimal PurchasePrice { get; set; }
        public decimal SalePrice { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public short? InsertedBy { get; set; }
        public short? UpdatedBy { get; set; }
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public DateTime? InsertServerDateTime { get; set; }
        public DateTime? UpdateServerDateTime { get; set; }
        public short? RowUpdateVersion { get; set; }
        public Guid? UniqueIdentifierValue { get; set; }
        public byte? IsSend { get; set; }
        public int? ServerRowID { get; set; }
        public int? Reversion { get; set; }
        public int? ClientRowID { get; set; }
        /// <summary>
        /// ConsumerPrice is decimal?, while the purchase and sale prices are required and default
        /// to 0.
        /// </summary>
        public decimal? ConsumerPrice { get; set; }
    }
}
