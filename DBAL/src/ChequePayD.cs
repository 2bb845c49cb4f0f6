/*
 * ChequePayD is one entry under a ChequePayH, reached through the required ChequePayH_ID, with a
 * string FDate, an optional MDate and a description.
 */
using System;

namespace DBAL
{
    public class ChequePayD
    {
        public int RowID { get; set; }

        public int? Branch_ID { get; set; }

        public int ChequePayH_ID { get; set; }

        /// <summary>
        /// This byte id is not nullable, so a new entry starts at 0. It is stored apart from the
        /// header's own Fix_ChequePayStatus_ID, and nothing here copies one into the other.
        /// </summary>
        public byte Fix_ChequePayStatus_ID { get; set; }

        public string FDate { get; set; }

        public DateTime? MDate { get; set; }

        public string RowDesc { get; set; }

        public Guid? UniqueIdentifierValue { get; set; }

        public byte? IsSend { get; set; }

        public virtual Branch Branch { get; set; }

        public virtual ChequePayH ChequePayH { get; set; }

        public virtual Fix_ChequePayStatus Fix_ChequePayStatus { get; set; }
    }
}
