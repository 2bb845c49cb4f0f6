/*
 * Holds one line of a manufacture document: a good, a quantity in a chosen unit and a calculated
 * quantity alongside a main unit, scoped to a branch and financial year. It belongs to a
 * ManufactureDocH through the required ManufactureDocH_ID.
 */
namespace DBAL
{
    using System;
    
    public partial class ManufactureDocD
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public short FinancialYear_ID { get; set; }
        public int ManufactureDocH_ID { get; set; }
        public int Good_ID { get; set; }
        public Nullable<int> MeasureUnit_ID { get; set; }
        public Nullable<int> Main_MeasureUnit_ID { get; set; }
        /// <summary>
        /// Both quantities are doubles and are set independently; this class does not derive
        /// CalculatedQuantity from Quantity.
        /// </summary>
        public double Quantity { get; set; }
        public double CalculatedQuantity { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual FinancialYear FinancialYear { get; set; }
        public virtual Good Good { get; set; }
        public virtual ManufactureDocH ManufactureDocH { get; set; }
        /// <summary>
        /// Two navigation properties of the same type sit beside the two unit keys. The names alone
        /// do not say which key each one follows.
        /// </summary>
        public virtual MeasureUnit MeasureUnit { get; set; }
        public virtual MeasureUnit MeasureUnit1 { get; set; }
    }
}
