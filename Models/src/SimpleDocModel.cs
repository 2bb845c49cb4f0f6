/*
 * Holds one simple document: description, a date as a string and a nullable DateTime, number and
 * price, creditor and debtor by name, id and code, regard text, type id and type text, two bank
 * account strings, a documents count, and insert/update data with a row version. All members are
 * auto-properties, so names, codes and ids are not kept in step here, and nullable values stay
 * null until assigned.
 */
using System;

namespace Models
{
    public class SimpleDocModel
    {
        public int RowID { get; set; }

        public string Description { get; set; }

        public string FDate { get; set; }

        public DateTime? MDate { get; set; }

        public long DocNo { get; set; }

        public decimal DocPrice { get; set; }

        public string Creditor { get; set; }

        public int CreditorID { get; set; }

        public string Debtor { get; set; }

        public int DebtorID { get; set; }

        public string Regard { get; set; }

        //Main

        public string InsertBy { get; set; }

        public short? InsertByID { get; set; }

        public string UpdateBy { get; set; }

        public string InsertTime { get; set; }

        public string InsertDate { get; set; }

        public DateTime? MDateInsert { get; set; }

        public string UpdateTime { get; set; }

        public string UpdateDate { get; set; }

        public DateTime? MDateUpdate { get; set; }

        public short? RowUpdateVersion { get; set; }

        public byte SimpleDocType_ID { get; set; }


        public string BankAccount1 { get; set; }
        public string BankAccount2 { get; set; }

        public int DocumentsCount { get; set; }

        public string DebtorCode { get; set; }
        public string CreditorCode { get; set; }

        public string DocType { get; set; }

    }
}
