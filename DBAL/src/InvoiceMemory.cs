/*
 * Holds one saved invoice line under a memory name: a good, a quantity, a user, dates, an optional
 * unit and a nullable Deletes byte. It has no navigation properties.
 */
namespace DBAL
{
    using System;
    
    public partial class InvoiceMemory
    {
        public int RowID { get; set; }
        public int Good_ID { get; set; }
        /// <summary>
        /// Quantity is a double, so a value such as 0.1 is stored approximately, not exactly.
        /// </summary>
        public double Quantity { get; set; }
        public int User_ID { get; set; }
        public string MemoryName { get; set; }
        public string FDate { get; set; }
        public string FTime { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        public Nullable<int> MeasureUnitID { get; set; }
        public Nullable<byte> Deletes { get; set; }
    }
}
