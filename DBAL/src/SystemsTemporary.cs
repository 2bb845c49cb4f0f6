/*
 * Describes one system entry by name, IP, MAC address, serial and branch, with flags for status,
 * activity and the parts that apply (AccountingSystem, StoreSaleSystem, IsServer), plus a user
 * name, password and activation code. ServerRowID, ClientRowID and Reversion are nullable ints, as
 * on Table_Discount.
 */
namespace DBAL
{
    using System;
    
    public class SystemsTemporary
    {
        public int RowID { get; set; }
        public string RowName { get; set; }
        public string RowIP { get; set; }
        public string MacAddress { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        /// <summary>
        /// Status and IsActive are separate non-nullable bools, both false on a new object, while
        /// the three system flags below may also be null.
        /// </summary>
        public bool Status { get; set; }
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public string Serial { get; set; }
        public bool IsActive { get; set; }
        public Nullable<bool> AccountingSystem { get; set; }
        public Nullable<bool> StoreSaleSystem { get; set; }
        public Nullable<bool> IsServer { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string ActivationCode { get; set; }
        public Nullable<int> ServerRowID { get; set; }
        public Nullable<int> Reversion { get; set; }
        public Nullable<int> ClientRowID { get; set; }
        public Nullable<byte> IsSend { get; set; }
    }
}
