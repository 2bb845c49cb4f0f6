/*
 * Changes the password of the signed-in user through UserInfoBLL.
 */
using BLL;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmChangePassword : DevExpress.XtraEditors.XtraForm
    {
        public FrmChangePassword()
        {
            InitializeComponent();
        }

        private void FrmChangePassword_Load(object sender, EventArgs e)
        {
            // Focus goes straight to the password box, which is the form's only editor.
            txtPassword.Focus();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The signed-in user is found by Variable.UserId. Only that one record is changed.
                UserInfo userInfo = unitOfWork.UserInfoRepository.GetById(Variable.UserId);
                // The text is stored exactly as typed. UpdateUserInfo alone decides whether the
                // change succeeds.
                userInfo.UserLoginPassword = txtPassword.Text;
                result = new UserInfoBLL(unitOfWork).UpdateUserInfo(userInfo);
            }
            // On success the form confirms and closes. On failure it stays open with the entry
            // kept, so the user can retry.
            if (result == DBChangesEnum.Success)
            {
                lantanex.Show("رمز عبور تغییر کرد", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Success);
                Close();
            }
            else
                lantanex.Show("خطا در ذخیره اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
        }
    }
}
