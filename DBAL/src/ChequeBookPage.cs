/*
 * ChequeBookPage is one page of a cheque book, linked by the required ChequeBook_ID, with its own
 * PageSerial and an IsVoid flag that starts false. Its ChequePayH collection lists the pay headers
 * whose ChequeBookPage_ID points here.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class ChequeBookPage
    {
        public int RowID { get; set; }

        public int? Branch_ID { get; set; }

        public int ChequeBook_ID { get; set; }

        public long PageSerial { get; set; }

        public bool IsVoid { get; set; }

        public Guid? UniqueIdentifierValue { get; set; }

        public byte? IsSend { get; set; }

        public virtual Branch Branch { get; set; }

        public virtual ChequeBook ChequeBook { get; set; }

        public virtual ICollection<ChequePayH> ChequePayH { get; set; } = new HashSet<ChequePayH>();
    }
}
