/*
 * Links a nullable short UserID and a nullable int Branchid to overridable Branch and UserInfo
 * references.
 */
using System;

namespace DBAL
{
    public class BranchUser
    {
        public long RowID { get; set; }
        public Nullable<short> UserID { get; set; }
        public Nullable<int> Branchid { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual UserInfo UserInfo { get; set; }
    }
}
