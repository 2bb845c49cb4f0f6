/*
 * Carries the same scalar members as POS, with the same names and types, except that it has no
 * Protocol and no references or collections. Copying a POS into it member by member therefore
 * drops Protocol and every related record.
 */
namespace DBAL
{
    using System;
    
    public partial class POSTemporary
    {
        public int RowID { get; set; }
        public string RowName { get; set; }
        public int SystemID { get; set; }
        public int BankAccountID { get; set; }
        public string RowIP { get; set; }
        public string Terminal { get; set; }
        public string Serial { get; set; }
        public string AcceptorCode { get; set; }
        public Nullable<int> CompanyID { get; set; }
        public string Port { get; set; }
        public Nullable<bool> IsActive { get; set; }
        public Nullable<int> ServerRowID { get; set; }
        public Nullable<int> Reversion { get; set; }
        public Nullable<int> ClientRowID { get; set; }
        public Nullable<byte> IsSend { get; set; }
    }
}
