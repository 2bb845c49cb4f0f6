/*
 * Joins one Roles row to one Fix_AppObject; both keys are required, so each row holds one complete
 * link.
 */
using System;

namespace DBAL
{
    public class RolesFix_AppObject
    {
        public int RowID { get; set; }
        public int Roles_ID { get; set; }
        public short Fix_AppObject_ID { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }

        public virtual Fix_AppObject Fix_AppObject { get; set; }
        public virtual Roles Roles { get; set; }
    }
}
