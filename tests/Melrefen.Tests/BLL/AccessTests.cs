/*
 * Checks the access list that AccessBLL.AccessUserForm builds for a user in a branch and financial
 * year. One test makes a non-admin user with one role through RolesBLL and the user-info
 * repository, gives the role two objects and reads the list. It then narrows the role to one
 * object and reads the list again. The other test compares an admin's list with the whole object
 * table. Each read uses a new AccessBLL, created after the unit of work that wrote the rows has
 * been disposed.
 */
using System.Collections.Generic;
using System.Linq;
using BLL;
using DBAL;
using Models;
using Xunit;

namespace Melrefen.Tests.BLL
{
    /// <summary>
    /// The access list that the start gives the main window: every object for an admin, the
    /// objects of the user's roles for anyone else, and a role's objects as the roles screen sets
    /// them.
    /// </summary>
    public class AccessTests
    {
        /// <summary>
        /// Builds object models that carry only a row id, the shape InsertRoleObject takes for a
        /// role's objects.
        /// </summary>
        private static List<AppObjectModel> Objects(params short[] ids)
        {
            return ids.Select(x => new AppObjectModel { RowID = x }).ToList();
        }

        [Fact]
        public void AccessList_OfAUserWithARole_HoldsTheRoleObjectsAsTheRoleIsChanged()
        {
            // Declared outside the block so the id outlives the unit of work that creates the
            // user.
            short userId;
            using (var unitOfWork = new UnitOfWork())
            {
                var user = BllRows.NewUser(unitOfWork);
                userId = user.RowID;
                var role = new Roles { RowName = "نقش " + BllRows.NewNumber(), IsActive = true };
                var rolesBLL = new RolesBLL(unitOfWork);
                Assert.Equal(DBChangesEnum.Success, rolesBLL.InsertRole(role));
                unitOfWork.UserInfoRepository.InsertUserInfoRoles(new List<Roles> { role }, userId);
                Assert.True(unitOfWork.Save());
                // The objects are set only after the user-role link has been saved, so the role is
                // already tied to the user.
                Assert.Equal(DBChangesEnum.Success, rolesBLL.InsertRoleObject(Objects(1001, 1002), role.RowID));
            }

            var access = new AccessBLL().AccessUserForm(userId, BllRows.Branch, BllRows.FinancialYear);
            // Each entry's RoleID is compared with the object ids, so the list is expected to
            // carry the object id in that field. Ordering makes the check independent of the
            // list's order.
            Assert.Equal(new[] { 1001, 1002 }, access.Select(x => (int)x.RoleID).OrderBy(x => x));

            using (var unitOfWork = new UnitOfWork())
            {
                var role = unitOfWork.UserInfoRepository.GetUserRoles(userId).Single();
                // Calling InsertRoleObject again with only 1001 must replace the role's objects
                // rather than add to them, because the next read expects exactly one entry.
                Assert.Equal(DBChangesEnum.Success, new RolesBLL(unitOfWork).InsertRoleObject(Objects(1001), role.RowID));
            }

            access = new AccessBLL().AccessUserForm(userId, BllRows.Branch, BllRows.FinancialYear);
            Assert.Equal(new[] { 1001 }, access.Select(x => (int)x.RoleID));
        }

        [Fact]
        public void AccessList_OfAnAdmin_HoldsEveryObject()
        {
            int objects;
            using (var db = new MelreFenDBEntities())
            {
                // Counts the object table directly through the entity context, without going
                // through the BLL.
                objects = db.Fix_AppObject.Count();
            }

            var access = new AccessBLL().AccessUserForm(BllRows.Admin, BllRows.Branch, BllRows.FinancialYear);

            Assert.Equal(objects, access.Count);
            // Besides covering every object, each of an admin's entries must be marked active.
            Assert.True(access.All(x => x.Active));
        }
    }
}
