/*
 * User account business logic over a shared UnitOfWork. Insert and update run inside a
 * transaction. They roll back with RepeatName or RepeatUserName when another user has the same
 * display name or login name. Otherwise they set Reversion one above the highest stored value and
 * save, then commit or roll back on the Save result. Insert also adds a default AppUserSettings
 * row for the new user. The search leaves out users whose RowID is 1 or less.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BLL
{
    public class UserInfoBLL
    {
        private UnitOfWork _unitOfWork;

        public UserInfoBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        /// <summary>
        /// افزودن اطلاعات کاربر جدید
        /// </summary>
        /// <param name="userInfo">افودن اطلاعات کاربر جدید</param>
        /// <returns>بازگشت نتیحه عملیات در فرم انام</returns>
        public DBChangesEnum InsertUserInfo(DBAL.UserInfo userInfo)
        {
            // A transaction is opened before the duplicate checks, and the RepeatName and
            // RepeatUserName paths roll it back before returning.
            _unitOfWork.BeginTransaction();
            // The display name is tested first, so a user that repeats both the name and the login
            // gets RepeatName.
            if (_unitOfWork.UserInfoRepository.Exist(x => x.RowName == userInfo.RowName))
            {
                _unitOfWork.TransactionRollBack();
                return DBChangesEnum.RepeatName;
            }
            else
                if (_unitOfWork.UserInfoRepository.Exist(x => x.UserLoginName == userInfo.UserLoginName))
            {
                _unitOfWork.TransactionRollBack();
                return DBChangesEnum.RepeatUserName;
            }
            else
            {
                // Reversion is the highest stored value plus one: if the maximum is 41, the new
                // user gets 42.
                userInfo.Reversion = _unitOfWork.UserInfoRepository.GetMaxReversion() + 1;
                _unitOfWork.UserInfoRepository.Insert(userInfo);
                // The user is saved before the settings row is built, and the settings row takes
                // userInfo.RowID. The result of this Save is not checked.
                _unitOfWork.Save();
                // Default settings are report 1, no print preview and one print copy.
                _unitOfWork.AppUserSettingsRepository.Insert(new AppUserSettings()
                {
                    DefaultFix_Reports_ID=1,
                    InvoicePrintPreview=false,
                    UserInfo_ID=userInfo.RowID,
                    PrintCount=1,


                });
                // Only this second Save decides the outcome. On failure the rollback also undoes
                // the user row saved above, because both are inside the same transaction.
                if (_unitOfWork.Save())
                {
                    _unitOfWork.TransactionCommit();
                    return DBChangesEnum.Success;
                }
                else
                {
                    _unitOfWork.TransactionRollBack();
                    return DBChangesEnum.Error;
                }
            }
        }
        /// <summary>
        /// به روزرسادی اطلاعات کاربر
        /// </summary>
        /// <param name="userInfo">به روزرسادی اطلاعات کاربر</param>
        /// <returns>بازگشت نتیحه عملیات در فرم انام</returns>
        public DBChangesEnum UpdateUserInfo(DBAL.UserInfo userInfo)
        {
            // Same transaction pattern as InsertUserInfo: every early return rolls back first.
            _unitOfWork.BeginTransaction();
            // Both duplicate checks exclude the user's own row, so keeping the current name or
            // login is accepted.
            if (_unitOfWork.UserInfoRepository.Exist(x => x.RowID != userInfo.RowID && x.RowName == userInfo.RowName))
            {
                _unitOfWork.TransactionRollBack();
                return DBChangesEnum.RepeatName;
            }
            else
            if (_unitOfWork.UserInfoRepository.Exist(x => x.RowID != userInfo.RowID && x.UserLoginName == userInfo.UserLoginName))
            {
                _unitOfWork.TransactionRollBack();
                return DBChangesEnum.RepeatUserName;
            }
            else
            {
                // Each update raises the user's Reversion above every other stored value, so the
                // last edited user holds the highest number.
                userInfo.Reversion = _unitOfWork.UserInfoRepository.GetMaxReversion() + 1;
                // Only Save is called; the entity is not handed to a repository method here.
                if (_unitOfWork.Save())
                {
                    _unitOfWork.TransactionCommit();
                    return DBChangesEnum.Success;
                }
                else
                {
                    _unitOfWork.TransactionRollBack();
                    return DBChangesEnum.Error;
                }



            }
        }

        public List<UserInfoModel> GetUserInfoByAllConditions(string field, int condition, string text, bool? isActive,
            bool isAdmin )
        {

            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;
            List<UserInfoModel> userInfos = new List<UserInfoModel>();
            // Both branches keep only RowID greater than 1.
            var usersDAL = isActive == null
                ? _unitOfWork.UserInfoRepository.Get(x => x.RowID > 1)
                : _unitOfWork.UserInfoRepository.Get(x => x.IsActive == isActive && x.RowID > 1);
            foreach (DBAL.UserInfo userInfo in usersDAL)
            {
                userInfos.Add(new UserInfoModel()
                {
                    RowID = (int)userInfo.RowID,
                    RowName = userInfo.RowName,
                    UserLoginName = userInfo.UserLoginName,
                    IsAdmin = userInfo.IsAdmin,
                    IsCashier = userInfo.IsCashier,
                    RowDesc = userInfo.RowDesc,
                    IsActive = userInfo.IsActive,

                });
            }
            PropertyInfo column = typeof(UserInfoModel).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                // For either flag column the isAdmin argument is the wanted value. For example,
                // field "IsCashier" with isAdmin true keeps only cashiers.
                case "IsAdmin":
                case "IsCashier":
                    userInfos = userInfos.Where(x => (bool)column.GetValue(x) == isAdmin).ToList();
                    break;
                case "AllRows":
                    userInfos = userInfos.Where(x =>
                     x.RowName.Contains(text) ||
                     (x.RowDesc != null && x.RowDesc.Contains(text))).ToList();
                    break;
                default:
                    // Other fields are filtered on the property named by field, as a string
                    // search.
                    userInfos = FilterData<UserInfoModel>.Filter(StringOrNumeric.String, stringSearch, numericSearch, userInfos, column, text, "", "", null, null);
                    break;
            }
            return userInfos.ToList();
        }

    }
}
