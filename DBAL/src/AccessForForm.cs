/*
 * Writes setup data and reads permissions through one MelreFenDBEntities context that both methods
 * share for the life of the instance. SaveAllForm stores Fix_PublishTables rows whose RowName is
 * new. AccessUserForm returns the Fix_AppObject ids a user may open, and on that user's first call
 * it also inserts a settled CloseCofferH row.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DBAL
{
    public class AccessForForm
    {
        MelreFenDBEntities mydb = new MelreFenDBEntities();
        /// <summary>
        /// Each input whose RowName is not yet in the table is added as active with a new Guid, and
        /// only RowName and RowDesc are copied. The existence check reads the database and not the
        /// pending Adds, so a RowName repeated within the list is inserted once per repeat by the
        /// single SaveChanges.
        /// </summary>
        public void SaveAllForm(List<Fix_PublishTables> fix_PublishTables)
        {
            foreach (var one in fix_PublishTables)
            {
                var res = mydb.Fix_PublishTables.Where(x => x.RowName == one.RowName);
                if (res.Count() == 0)
                {
                    mydb.Fix_PublishTables.Add(new Fix_PublishTables
                    {
                        RowName = one.RowName,
                        IsActive = true,
                        UniqueIdentifierValue = Guid.NewGuid(),
                        RowDesc = one.RowDesc
                    });
                }
            }
            mydb.SaveChanges();
        }

        public List<AccessClass> AccessUserForm(long userID, int branchId, short financialYearId)
        {
            var res = new List<AccessClass>();
            var userInfoOne = mydb.UserInfo.Where(x => x.RowID == userID).FirstOrDefault();
            // The user's roles are read at once: the non-admin loop queries again for each role, and
            // MariaDB keeps one open reader per connection.
            var numUserInfoRolesAll = mydb.UserInfoRoles.Where(x => x.UserInfo_ID == userID).ToList();
            // Admins get every Fix_AppObject id. Other users get the objects of each of their
            // roles, so an object granted by two roles appears twice in the result.
            if (userInfoOne != null && userInfoOne.IsAdmin == true)
            {
                var resAdmin = mydb.Fix_AppObject.Select(x => new AccessClass
                {
                    Active = true,
                    RoleID = x.RowID
                });
                // AddRange enumerates the deferred query, so the database is read at this point.
                res.AddRange(resAdmin);
            }
            else
            {
                foreach (var one in numUserInfoRolesAll)
                {
                    var resRoles = mydb.RolesFix_AppObject.Where(x => x.Roles_ID == one.Roles_ID).Select(x => new AccessClass
                    {
                        Active = true,
                        RoleID = x.Fix_AppObject_ID
                    });

                    res.AddRange(resRoles);
                }
            }
            var closeCofferHData = mydb.CloseCofferH.Where(x => x.UserID == userID).FirstOrDefault();
            // Runs only for an existing user with no CloseCofferH row under any branch or year.
            // UserID is narrowed to short because that column is short.
            if (userInfoOne != null && closeCofferHData == null)
            {
                mydb.CloseCofferH.Add(new CloseCofferH
                {
                    UserID = (short)userID,
                    Branch_ID = branchId,
                    FinancialYear_ID = financialYearId,
                    Settled = true,
                    MDateInsert = DateTime.Now,
                });
                mydb.SaveChanges();
            }
            return res;
        }

    }
}
