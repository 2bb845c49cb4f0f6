/*
 * Byte-keyed lookup row shared by four related types, BankAccount, Coffer, Person and Treasury,
 * each kept in its own collection. The constructor fills all four with empty HashSets, so a new
 * row can be linked to any of them without creating the collection first.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class Fix_PersonRemainderType
    {
        public Fix_PersonRemainderType()
        {
            this.BankAccount = new HashSet<BankAccount>();
            this.Coffer = new HashSet<Coffer>();
            this.Person = new HashSet<Person>();
            this.Treasury = new HashSet<Treasury>();
        }
    
        public byte RowID { get; set; }
        public string RowName { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    
        public virtual ICollection<BankAccount> BankAccount { get; set; }
        public virtual ICollection<Coffer> Coffer { get; set; }
        public virtual ICollection<Person> Person { get; set; }
        public virtual ICollection<Treasury> Treasury { get; set; }
    }
}
