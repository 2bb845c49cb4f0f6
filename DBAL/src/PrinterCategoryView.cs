/*
 * Flat holder of printer, category and system fields. Of these, only sysid and RowID are plain
 * non-nullable ints.
 */
using System;

namespace DBAL
{
    public class PrinterCategoryView
    {
        public string Printername { get; set; }
        public Nullable<int> CategoryID { get; set; }
        public Nullable<int> SystemID { get; set; }
        public Nullable<long> pcid { get; set; }
        public string RowName { get; set; }
        public string RowCode { get; set; }
        public int sysid { get; set; }
        public int RowID { get; set; }
    }
}
