/*
 * Stores a file's bytes with a name and description; LoanID sits beside the virtual LoanNew
 * reference.
 */
using System;

namespace DBAL
{
    public  class LoanFile
    {
        public long RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public byte[] Files { get; set; }
        public Nullable<System.DateTime> Mdate { get; set; }
        public Nullable<long> LoanID { get; set; }

        public virtual LoanNew LoanNew { get; set; }
    }
}
