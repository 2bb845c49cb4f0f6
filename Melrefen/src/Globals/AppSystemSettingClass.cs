/*
 * Holds per-system settings keyed by a required System_ID: default POS, two printers with designs,
 * print type and dual-monitor flag. Unset nullable values read as null.
 */
using System;

namespace Globals
{
    public class AppSystemSettingClass
    {
        public int RowID { get; set; }
        public int System_ID { get; set; }
        public Nullable<int> DefaultPos_ID { get; set; }
        public string Printer1 { get; set; }
        public string Printer2 { get; set; }
        public Nullable<int> Design1 { get; set; }
        public Nullable<int> Design2 { get; set; }
        public Nullable<int> Printtype { get;  set; }
        public Nullable<bool> Dualmonitor { get;  set; }
        public Nullable<long> Reversion { get; set; }
    }
}
