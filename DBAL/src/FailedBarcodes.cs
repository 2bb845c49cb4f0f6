/*
 * Entity recording a barcode string with a string date and time, an optional DateTime, a short
 * UserID and an int SystemID.
 */
namespace DBAL
{
    using System;
    
    public partial class FailedBarcodes
    {
        public int RowID { get; set; }
        public string Barcode { get; set; }
        public string FDate { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        public Nullable<short> UserID { get; set; }
        public Nullable<int> SystemID { get; set; }
        public string FTime { get; set; }
    }
}
