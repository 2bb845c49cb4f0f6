/*
 * Holds a named role with an active flag. It links to app objects through RolesFix_AppObject rows
 * and to users through UserInfoRoles rows, and both sets start empty.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public class Roles
    {
        public Roles()
        {
            this.RolesFix_AppObject = new HashSet<RolesFix_AppObject>();
            this.UserInfoRoles = new HashSet<UserInfoRoles>();
        }
    
        public int RowID { get; set; }
        public string RowName { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    
        /// <summary>
        /// Join entities rather than direct collections, so each link is a row with its own key and
        /// description.
        /// </summary>
        public virtual ICollection<RolesFix_AppObject> RolesFix_AppObject { get; set; }
        public virtual ICollection<UserInfoRoles> UserInfoRoles { get; set; }
    }
}
