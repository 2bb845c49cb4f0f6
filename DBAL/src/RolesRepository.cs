/*
 * Manages which application objects a role may use, through the RolesFix_AppObject link table. It
 * reads the links as entities grouped with their types or as flat models, adds links without
 * repeating existing ones, and removes links. Adds and removals only stage changes on the shared
 * context; they take effect when the caller saves.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DBAL
{
    public class RolesRepository : GenericRepository<Roles>, IRolesRepository
    {
        MelreFenDBEntities _mydb;
        public RolesRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            this._mydb = mydb;
        }

        /// <summary>
        /// The objects linked to the role, with the object types they belong to.
        /// </summary>
        public UserAccessClass GetAllObject(short roleId)
        {
            // Loads the linked objects first and then their distinct type IDs, so each type row is
            // fetched once; for example, objects of types 3, 3 and 5 give types 3 and 5.
            var objects = _mydb.RolesFix_AppObject.Where(x => x.Roles_ID == roleId).Select(x => x.Fix_AppObject).ToList();
            var typeIds = objects.Select(x => x.Fix_AppObjectType_ID).Distinct().ToList();
            return new UserAccessClass
            {
                HeadObject = _mydb.Fix_AppObjectType.Where(x => typeIds.Contains(x.RowID)).ToList(),
                SubObject = objects
            };
        }

        public IEnumerable<AppObjectModel> GetRoleObject(long roleId)
        {
            // Projecting inside the query reads only these four columns instead of whole entities.
            return _mydb.RolesFix_AppObject.Where(x => x.Roles_ID == roleId).Select(x => new AppObjectModel
            {
                RowID = x.Fix_AppObject.RowID,
                Fix_AppObjectType_ID = x.Fix_AppObject.Fix_AppObjectType_ID,
                RowName = x.Fix_AppObject.RowName,
                RowDesc = x.Fix_AppObject.RowDesc
            }).ToList();
        }

        /// <summary>
        /// Links the objects to the role; an object the role already has is not added twice.
        /// </summary>
        public void InsertRoleObject(List<Fix_AppObject> fix_AppObjects, long roleId)
        {
            // Existing links are read once up front and the input is checked only against them.
            // The same object listed twice in fix_AppObjects is therefore added twice.
            var roleObjects = _mydb.RolesFix_AppObject.Where(x => x.Roles_ID == roleId).Select(x => x.Fix_AppObject_ID).ToList();
            foreach (var appObject in fix_AppObjects.Where(x => !roleObjects.Contains(x.RowID)))
            {
                // Each new link gets a fresh Guid, and roleId is cast to int for Roles_ID.
                _mydb.RolesFix_AppObject.Add(new RolesFix_AppObject
                {
                    Roles_ID = (int)roleId,
                    Fix_AppObject_ID = appObject.RowID,
                    UniqueIdentifierValue = Guid.NewGuid()
                });
            }
        }

        public void DeleteRoleObject(List<Fix_AppObject> appObjects, int roleId)
        {
            var objectIds = appObjects.Select(x => x.RowID).ToList();
            // Only this role's links are matched; objects in the list that the role lacks are
            // simply not found, and nothing is removed for them.
            _mydb.RolesFix_AppObject.RemoveRange(_mydb.RolesFix_AppObject.Where(x => x.Roles_ID == roleId && objectIds.Contains(x.Fix_AppObject_ID)));
        }
    }
}
