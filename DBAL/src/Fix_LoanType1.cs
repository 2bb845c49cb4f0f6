/*
 * Byte-keyed lookup row with optional GUID whose Loan collection the constructor creates empty, so
 * new instances can receive Loan items immediately.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class Fix_LoanType1
    {
        public Fix_LoanType1()
        {
            this.Loan = new HashSet<Loan>();
        }
    
        public byte RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    
        public virtual ICollection<Loan> Loan { get; set; }
    }
}
