/*
 * Users of the program: the list of UserInfoBLL with add and edit through it (a name and a login name
 * may be used once; a new user gets its user settings) and delete through the user repository.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmUserInfo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the user being edited; 0 while a new one is entered.
        /// </summary>
        private short ID;

        public FrmUserInfo()
        {
            InitializeComponent();
        }

        private void FrmUserInfo_Load(object sender, EventArgs e)
        {

            Search();
        }

        /// <summary>
        /// Lists the users (all but the system user) and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                gridControlList.DataSource = new UserInfoBLL(unitOfWork).GetUserInfoByAllConditions("ShowAll", 0, "", null, false);
            }
            ClearEditors();
        }

        private void ClearEditors()
        {
            // ID 0 is what BtnSave_Click tests to choose insert over update, so resetting it here
            // makes the next save create a new user instead of changing the last one loaded.
            ID = 0;
            txtName.ResetText();
            txtLoginName.ResetText();
            txtPassword.ResetText();
            txtDescription.ResetText();
            checkIsAdmin.Checked = false;
            checkIsCashier.Checked = false;
            // A new user starts active, with the admin and cashier flags off.
            checkIsActive.Checked = true;
            txtName.Focus();
        }

        private void BtnNew_Click(object sender, EventArgs e)
        {
            ClearEditors();
        }

        /// <summary>
        /// A double click on a row loads it into the editors; the next save updates it.
        /// </summary>
        private void GridControlList_DoubleClick(object sender, EventArgs e)
        {
            // An empty grid has no focused row, so returning here keeps RowID from being read.
            if (dgvList.RowCount == 0)
                return;
            // ID stays set after this, so a later save updates this user even if the editors are
            // changed.
            ID = Convert.ToInt16(dgvList.GetFocusedRowCellValue("RowID"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                UserInfo userInfo = unitOfWork.UserInfoRepository.GetById(ID);
                txtName.Text = userInfo.RowName;
                txtLoginName.Text = userInfo.UserLoginName;
                txtPassword.Text = userInfo.UserLoginPassword;
                txtDescription.Text = userInfo.RowDesc;
                checkIsAdmin.Checked = userInfo.IsAdmin;
                // IsCashier is nullable and null shows as unchecked; saving then writes false
                // back.
                checkIsCashier.Checked = userInfo.IsCashier ?? false;
                checkIsActive.Checked = userInfo.IsActive;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                UserInfoBLL userInfoBLL = new UserInfoBLL(unitOfWork);
                // A new user gets its dates here: FDate from Converting.ToShamsi of now and Mdate
                // as the current DateTime. An existing user is reloaded by ID, so fields the
                // editors do not show keep their stored values.
                UserInfo userInfo = ID == 0 ? new UserInfo { FDate = Converting.ToShamsi(DateTime.Now), Mdate = DateTime.Now } : unitOfWork.UserInfoRepository.GetById(ID);
                userInfo.RowName = txtName.Text;
                userInfo.UserLoginName = txtLoginName.Text;
                userInfo.UserLoginPassword = txtPassword.Text;
                userInfo.RowDesc = txtDescription.Text;
                userInfo.IsAdmin = checkIsAdmin.Checked;
                userInfo.IsCashier = checkIsCashier.Checked;
                userInfo.IsActive = checkIsActive.Checked;
                // The result is kept outside the using so the messages below appear after the unit
                // of work is disposed.
                result = ID == 0 ? userInfoBLL.InsertUserInfo(userInfo) : userInfoBLL.UpdateUserInfo(userInfo);
            }
            // Only Success reloads the list and, through Search, clears the editors. On a repeated
            // name or login name the editors keep their text so it can be corrected. Any other
            // result shows the general save error.
            if (result == DBChangesEnum.Success)
                Search();
            else if (result == DBChangesEnum.RepeatName)
                lantanex.Show("نام تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            else if (result == DBChangesEnum.RepeatUserName)
                lantanex.Show("نام کاربری تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            else
                lantanex.Show("خطا در ذخیره اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // The check short-circuits, so with no rows the confirmation is never shown.
            if (dgvList.RowCount == 0 || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            // This deletes the focused row, which may not be the user loaded in the editors under
            // ID.
            short id = Convert.ToInt16(dgvList.GetFocusedRowCellValue("RowID"));
            bool deleted;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The user's AppUserSettings rows are removed in the same unit of work before the
                // user, so the one Save call below commits both.
                unitOfWork.AppUserSettingsRepository.DeleteRange(unitOfWork.AppUserSettingsRepository.Get(x => x.UserInfo_ID == id));
                unitOfWork.UserInfoRepository.Delete(id);
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            // Search runs whether or not Save succeeded, so the list reloads and the editors clear
            // even after a failed delete.
            Search();
        }
    }
}
