/*
 * Describes one POS device: name, system, bank account, IP, terminal, serial, acceptor code,
 * company, port, active flag and sync ids. It carries overlapping members: RowID, RowName and
 * RowIP sit beside ID, Name and IP, and ids sit beside text for company, system and bank account.
 * Nothing here copies one set into the other, so the set that is read must be the one that was
 * filled.
 */
namespace Models
{
    public class PosModel
    {
        public int RowID { get; set; }

        public string RowName { get; set; }

        public int SystemID { get; set; }

        public int BankAccountID { get; set; }

        public string RowIP { get; set; }

        public string Terminal { get; set; }

        public string Serial { get; set; }

        public string AcceptorCode { get; set; }

        public int? CompanyID { get; set; }

        public string Port { get; set; }

        public bool? IsActive { get; set; }

        public int? ServerRowID { get; set; }

        public int? Reversion { get; set; }

        public int? ClientRowID { get; set; }

        public byte? IsSend { get; set; }

        public int ID { get; set; }

        public string Name { get; set; }

        public string BankAccount { get; set; }

        public string IP { get; set; }

        public string Company { get; set; }

        public string System { get; set; }

    }
}
