/*
 * Holds one lookup row (byte RowID, name, description, optional GUID) plus collections of
 * ChequeRecD and ChequeRecH rows, which the constructor starts empty so neither is null on a new
 * instance.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class Fix_ChequeRecStatus
    {
        public Fix_ChequeRecStatus()
        {
            this.ChequeRecD = new HashSet<ChequeRecD>();
            this.ChequeRecH = new HashSet<ChequeRecH>();
        }
    
        public byte RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    
        public virtual ICollection<ChequeRecD> ChequeRecD { get; set; }
        public virtual ICollection<ChequeRecH> ChequeRecH { get; set; }
    }
}
