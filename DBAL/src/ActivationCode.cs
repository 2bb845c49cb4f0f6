/*
 * Carries one activation-code row as settable properties with no behaviour: a long row key, the
 * code text, shop and contact strings, and audit fields for who inserted or updated it and when.
 */
namespace DBAL
{
    using System;
    
    public partial class ActivationCode
    {
        public long RowID { get; set; }
        public string ActivationCode1 { get; set; }
        public string RowDesc { get; set; }
        public Nullable<short> InsertedBy { get; set; }
        public Nullable<short> UpdatedBy { get; set; }
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public Nullable<System.DateTime> InsertServerDateTime { get; set; }
        public Nullable<System.DateTime> UpdateServerDateTime { get; set; }
        public Nullable<short> RowUpdateVersion { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public string Mname { get; set; }
        public string ShopName { get; set; }
        public string Tel { get; set; }
        /// <summary>
        /// Null is a third state apart from false, so test with == true rather than reading Value.
        /// </summary>
        public Nullable<bool> Sync { get; set; }
    }
}
