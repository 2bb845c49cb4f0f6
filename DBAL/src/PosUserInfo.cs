/*
 * A flat row of user and terminal fields. userid is short, the same type as InsertedBy elsewhere.
 * The branch, year, warehouse, coffer and person ids are all nullable, so any of them may be
 * absent.
 */
namespace DBAL
{
    using System;
    
    public partial class PosUserInfo
    {
        public short userid { get; set; }
        public string username { get; set; }
        public string password { get; set; }
        public string posname { get; set; }
        public string posaccname { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public Nullable<short> FinancialYear_ID { get; set; }
        public Nullable<short> Warehouse_ID { get; set; }
        public Nullable<int> Coffer_ID { get; set; }
        public Nullable<int> Person_ID { get; set; }
    }
}
