/*
 * Role business logic over a shared UnitOfWork. Insert and update refuse a name that another role
 * already uses. The grid search projects roles into RolesModel and filters them by field. The
 * role–object methods keep the RolesFix_AppObject link rows of one role: one replaces the role's
 * whole set with a given list, the other removes selected links. Each of these write methods ends
 * with a single Save and maps its result to Success or Error.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BLL
{
    public class RolesBLL
    {
        private UnitOfWork _unitOfWork;

        public RolesBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public DBChangesEnum InsertRole(Roles role)
        {
            // The name is checked against all roles, whether they are active or not.
            if (_unitOfWork.RoleRepository.Exist(x => x.RowName == role.RowName))       
                return DBChangesEnum.RepeatName;
            else 
            {
                _unitOfWork.RoleRepository.Insert(role);
                if (_unitOfWork.Save())
                    return DBChangesEnum.Success;
                else
                    return DBChangesEnum.Error;
            }
         
        }

        public DBChangesEnum UpdateRole(Roles role)
        {
            // The role's own row is excluded, so an unchanged name is accepted; on success only
            // Save is called.
            if(_unitOfWork.RoleRepository.Exist(x=>x.RowID!= role.RowID && x.RowName == role.RowName))
                return DBChangesEnum.RepeatName;
            else
                if (_unitOfWork.Save())
                    return DBChangesEnum.Success;
                else
                    return DBChangesEnum.Error;
        }

        public List<RolesModel> GetRoleByAllConditions(string field,int condition, string text, bool? isActive)
        {
            // The same condition integer is cast to both enums, so a 1 reads as StartWith and as
            // Greater. The Filter call below passes StringOrNumeric.String.
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;
            List<RolesModel> roles = new List<RolesModel>();
            // A null isActive returns every role; otherwise only the roles with that flag.
            var rolesDAL = isActive == null
                ? _unitOfWork.RoleRepository.Get()
                : _unitOfWork.RoleRepository.Get(x => x.IsActive == isActive);
            foreach (Roles role in rolesDAL)
            {
                roles.Add(new RolesModel()
                {
                    RowID = role.RowID,
                    RowName = role.RowName,
                    RowDesc = role.RowDesc,
                    IsActive= role.IsActive,
                });
            }
            PropertyInfo column = typeof(RolesModel).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // A null description never matches, so a role can still be found by its name.
                    roles = roles.Where(x => 
                    x.RowName.Contains(text) || 
                    (x.RowDesc != null && x.RowDesc.Contains(text))).ToList();
                    break;
                default:
                    // Filters the in-memory list on the property named by field.
                    roles = FilterData<RolesModel>.Filter(StringOrNumeric.String, stringSearch, numericSearch, roles, column, text, "", "", null, null);
                    break;
            }
            return roles;
           
        }


        /// <summary>
        /// Makes the role's objects the given list: links to objects not in it are removed, and
        /// only objects the role does not already have are inserted.
        /// </summary>
        public DBChangesEnum InsertRoleObject(List<AppObjectModel> fix_AppObjectss, long roleId)
        {
            // Turns the wanted objects into candidate link rows; Convert.ToInt32 throws
            // OverflowException when roleId is outside the int range.
            List<RolesFix_AppObject> roleFixAppObject = new List<RolesFix_AppObject>();
            foreach (var fix_AppObjects in fix_AppObjectss)
            {
                roleFixAppObject.Add(new RolesFix_AppObject()
                {
                    Roles_ID = Convert.ToInt32(roleId),
                    Fix_AppObject_ID = fix_AppObjects.RowID

                });
            }

            // The role id is taken from the parameter, so an empty input list is accepted.
            int roleID = Convert.ToInt32(roleId);
            // These are the object ids the role is linked to now.
            IEnumerable<short> objectID = _unitOfWork.RoleFixAppObject.Get(x => x.Roles_ID == roleID).Select(x => x.Fix_AppObject_ID);
            // Links of the role whose object is not in the given list are removed.
            List<short> newObjectID = roleFixAppObject.Select(x => x.Fix_AppObject_ID).ToList();
            // Links of this role whose object is missing from the new list are queued for
            // deletion, so an empty list removes all of the role's links.
            IEnumerable<RolesFix_AppObject> roleAppObjectsForDelete = _unitOfWork.RoleFixAppObject.Get(x => !newObjectID.Contains(x.Fix_AppObject_ID) && x.Roles_ID == roleID);
             _unitOfWork.RoleFixAppObject.DeleteRange(roleAppObjectsForDelete);
            // Only objects the role is not yet linked to are inserted. For example, with current
            // links {1, 2, 3} and a list {2, 4}, links 1 and 3 are deleted, 4 is inserted and 2 is
            // left as it is.
            IEnumerable<RolesFix_AppObject> roleAppObjectsForInsert
                = roleFixAppObject.Where(x => !objectID.Contains(x.Fix_AppObject_ID));
            foreach (var appObject in roleAppObjectsForInsert)
            {
                // Fresh link entities are inserted, copying only the role id, object id and
                // description from the candidates.
                _unitOfWork.RoleFixAppObject.Insert(new RolesFix_AppObject()
                {
                    Roles_ID=appObject.Roles_ID,
                    Fix_AppObject_ID=appObject.Fix_AppObject_ID,
                    RowDesc = appObject.RowDesc,
                });
            }
            // Deletions and insertions are written by this one Save.
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;

        }
        public DBChangesEnum DeleteRoleObject(List<AppObjectModel> appObjects, int roleId)
        {
            RolesFix_AppObject roleFixAppObject;
            foreach (var item in appObjects)
            {
                // Each object gets its own lookup of the link that matches both the object id and
                // the role id.
                roleFixAppObject= _unitOfWork.RoleFixAppObject.Get(x=>x.Fix_AppObject_ID == item.RowID && x.Roles_ID== roleId).FirstOrDefault();
                _unitOfWork.RoleFixAppObject.Delete(roleFixAppObject);
            }
            // All queued deletions are written together by one Save.
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;

        }

    }
}
