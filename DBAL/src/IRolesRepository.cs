/*
 * Declares reading role objects and inserting or deleting Fix_AppObject lists for a role; the role
 * id is short, long or int depending on the method.
 */
using Models;
using System.Collections.Generic;

namespace DBAL
{
    public interface IRolesRepository
    {
        UserAccessClass GetAllObject(short roleId);

        IEnumerable<AppObjectModel> GetRoleObject(long roleId);

        void InsertRoleObject(List<Fix_AppObject> fix_AppObjects, long roleId);

        void DeleteRoleObject(List<Fix_AppObject> appObjects, int roleId);
    }
}
