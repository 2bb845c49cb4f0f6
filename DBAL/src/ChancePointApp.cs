/*
 * Holds a nullable Point, a MobileNumber string and a nullable int RowID.
 */
using System;

namespace DBAL
{
    public class ChancePointApp
    {
        public long m { get; set; }
        public Nullable<int> Point { get; set; }
        public string MobileNumber { get; set; }
        public Nullable<int> RowID { get; set; }
    }
}
