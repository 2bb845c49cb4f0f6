/*
 * Links a CategoryID and a SystemID to overridable GoodCategory and Systems references, together
 * with a Printername string.
 */
using System;

namespace DBAL
{
    public class PrinterCategorySystem
    {
        public long RowID { get; set; }
        public Nullable<int> CategoryID { get; set; }
        public string Printername { get; set; }
        public Nullable<int> SystemID { get; set; }
    
        public virtual GoodCategory GoodCategory { get; set; }
        public virtual Systems Systems { get; set; }
    }
}
