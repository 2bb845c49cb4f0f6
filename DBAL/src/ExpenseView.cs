/*
 * Flat holder with a non-nullable IsActive, a Parents string and an optional Branch_ID.
 */
using System;

namespace DBAL
{
    public class ExpenseView
    {
        public int RowID { get; set; }
        public string RowName { get; set; }
        public string Parents { get; set; }
        public string RowDesc { get; set; }
        public bool IsActive { get; set; }
        public Nullable<int> Branch_ID { get; set; }
    }
}
