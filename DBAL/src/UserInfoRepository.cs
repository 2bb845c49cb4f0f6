using System;
using System.Collections.Generic;
using System.Linq;

namespace DBAL
{
    public class UserInfoRepository : GenericRepository<UserInfo>, IUserInfoRepository
    {
        MelreFenDBEntities _mydb;
        public UserInfoRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            this._mydb = mydb;
        }

        public int GetMaxReversion()
        {
            return _mydb.UserInfo.Max(x => x.Reversion) ?? 0;
        }

        public UserInfo GetUserInfoByUserName(string userName)
        {
            return _mydb.UserInfo.FirstOrDefault(x => x.UserLoginName == userName);
        }

        /// <summary>
        /// The roles the user has.
        /// </summary>
        public IEnumerable<Roles> GetUserRoles(int userId)
        {
            return _mydb.UserInfoRoles.Where(x => x.UserInfo_ID == userId).Select(x => x.Roles).ToList();
        }

        /// <summary>
        /// The active roles the user does not have yet, the ones that can still be given.
        /// </summary>
        public IEnumerable<Roles> GetRolesForUser(int userId)
        {
            var userRoles = _mydb.UserInfoRoles.Where(x => x.UserInfo_ID == userId).Select(x => x.Roles_ID);
            return _mydb.Roles.Where(x => x.IsActive && !userRoles.Contains(x.RowID)).ToList();
        }

        public void DeleteUserInfoRoles(List<Roles> roles, short userInfoId)
        {
            var roleIds = roles.Select(x => x.RowID).ToList();
            _mydb.UserInfoRoles.RemoveRange(_mydb.UserInfoRoles.Where(x => x.UserInfo_ID == userInfoId && roleIds.Contains(x.Roles_ID)));
        }

        /// <summary>
        /// Links the roles to the user; a role the user already has is not added twice.
        /// </summary>
        public void InsertUserInfoRoles(List<Roles> roles, short userInfoId)
        {
            var userRoles = _mydb.UserInfoRoles.Where(x => x.UserInfo_ID == userInfoId).Select(x => x.Roles_ID).ToList();
            foreach (var role in roles.Where(x => !userRoles.Contains(x.RowID)))
            {
                _mydb.UserInfoRoles.Add(new UserInfoRoles
                {
                    UserInfo_ID = userInfoId,
                    Roles_ID = role.RowID,
                    UniqueIdentifierValue = Guid.NewGuid()
                });
            }
        }
    }
}
