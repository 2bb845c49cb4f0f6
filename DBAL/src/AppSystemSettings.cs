/*
 * Links one required system to its printing setup: two printer names each paired with a design
 * number, a print type, and an optional default POS reachable through the POS reference.
 */
namespace DBAL
{
    using System;
    
    public partial class AppSystemSettings
    {
        public int RowID { get; set; }
        public int System_ID { get; set; }
        public Nullable<int> DefaultPos_ID { get; set; }
        public string Printer1 { get; set; }
        public string Printer2 { get; set; }
        public Nullable<int> Design1 { get; set; }
        public Nullable<int> Design2 { get; set; }
        public Nullable<int> Printtype { get; set; }
        
        public virtual POS POS { get; set; }
        public virtual Systems Systems { get; set; }
    }
}
