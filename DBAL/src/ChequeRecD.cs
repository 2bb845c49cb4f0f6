/*
 * ChequeRecD is one entry under a ChequeRecH, with its own Fix_ChequeRecStatus_ID and date. Unlike
 * ChequePayD, it also carries optional Person_ID, BankAccount_ID and Coffer_ID values with
 * matching navigation properties.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class ChequeRecD
    {
        public int RowID { get; set; }

        public int? Branch_ID { get; set; }

        public int ChequeRecH_ID { get; set; }

        public byte Fix_ChequeRecStatus_ID { get; set; }

        public int? Person_ID { get; set; }

        /// <summary>
        /// BankAccount_ID and Coffer_ID are both nullable, and the class does not require one, both
        /// or neither to be set.
        /// </summary>
        public int? BankAccount_ID { get; set; }

        public int? Coffer_ID { get; set; }

        public string FDate { get; set; }

        public DateTime? MDate { get; set; }

        public string RowDesc { get; set; }

        public Guid? UniqueIdentifierValue { get; set; }

        public byte? IsSend { get; set; }

        public virtual BankAccount BankAccount { get; set; }

        public virtual Branch Branch { get; set; }

        public virtual ChequeRecH ChequeRecH { get; set; }

        public virtual Coffer Coffer { get; set; }

        public virtual Fix_ChequeRecStatus Fix_ChequeRecStatus { get; set; }

        public virtual Person Person { get; set; }

        /// <summary>
        /// These three link collections use the same element types as those on ChequeRecH, so a
        /// link row may be reached from a detail and from its header.
        /// </summary>
        public virtual ICollection<EhDocHChequeRecH> EhDocHChequeRecH { get; set; } = new HashSet<EhDocHChequeRecH>();

        public virtual ICollection<SimpleDocChequeRecH> SimpleDocChequeRecH { get; set; } = new HashSet<SimpleDocChequeRecH>();

        public virtual ICollection<WhDocHChequeRecH> WhDocHChequeRecH { get; set; } = new HashSet<WhDocHChequeRecH>();
    }
}
