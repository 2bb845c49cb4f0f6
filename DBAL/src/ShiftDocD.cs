/*
 * Describes one line of a ShiftDocH document: a good with its quantities and prices. It is tied to
 * its header by ShiftDocH_ID and linked to a branch, a financial year and up to two measure units.
 */
namespace DBAL
{
    using System;
    
    public class ShiftDocD
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public short FinancialYear_ID { get; set; }
        public int ShiftDocH_ID { get; set; }
        public int Good_ID { get; set; }
        /// <summary>
        /// MeasureUnit_ID and Main_MeasureUnit_ID are both nullable references to MeasureUnit,
        /// matching the two MeasureUnit navigations; Quantity and CalculatedQuantity are stored as
        /// separate values.
        /// </summary>
        public Nullable<int> MeasureUnit_ID { get; set; }
        public Nullable<int> Main_MeasureUnit_ID { get; set; }
        public double Quantity { get; set; }
        public double CalculatedQuantity { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
        public Nullable<decimal> UnitPrice { get; set; }
        public Nullable<decimal> TotalPrice { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual FinancialYear FinancialYear { get; set; }
        public virtual Good Good { get; set; }
        public virtual MeasureUnit MeasureUnit { get; set; }
        public virtual MeasureUnit MeasureUnit1 { get; set; }
        public virtual ShiftDocH ShiftDocH { get; set; }
    }
}
