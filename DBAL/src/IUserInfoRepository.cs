/*
 * Declares user access: the highest Reversion, lookup by user name, two role reads by int user id,
 * and deleting or inserting role lists by short id.
 */
using System.Collections.Generic;

namespace DBAL
{
    public interface IUserInfoRepository
    {
        int GetMaxReversion();

        UserInfo GetUserInfoByUserName(string userName);

        IEnumerable<Roles> GetUserRoles(int userId);

        IEnumerable<Roles> GetRolesForUser(int userId);

        void DeleteUserInfoRoles(List<Roles> roles, short userInfoId);

        void InsertUserInfoRoles(List<Roles> roles, short userInfoId);
    }
}
