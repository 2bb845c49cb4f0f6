/*
 * The tills' lock screen: the till is hidden behind it until the signed-in user types their
 * password; then it closes with Yes and the till shows again.
 */
using DBAL;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmLockScreen : XtraForm
    {
        public FrmLockScreen(FrmStoreSalesInvoice frmStoreSalesInvoice, FrmRestaurantSaleInvoice frmRestaurantSaleInvoice)
        {
            InitializeComponent();
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // An unknown Variable.UserId leaves the name blank instead of throwing.
                lblUser.Text = unitOfWork.UserInfoRepository.GetById(Variable.UserId)?.RowName ?? "";
            }
        }

        private void BtnUnlock_Click(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                UserInfo user = unitOfWork.UserInfoRepository.GetById(Variable.UserId);
                // A missing user row counts as a wrong password; the match is an exact,
                // case-sensitive string comparison.
                if (user != null && txtPassword.Text == user.UserLoginPassword)
                {
                    // Setting DialogResult on a modal form closes it, and the using block still
                    // disposes the unit of work on return.
                    DialogResult = DialogResult.Yes;
                    return;
                }
            }
            // Reached on every failed attempt; the field is then cleared and refocused for the
            // next try.
            LantaNexForTouch.Show("رمز عبور اشتباه است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            txtPassword.Text = "";
            txtPassword.Focus();
        }

        private void TxtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter submits exactly like the button.
            if (e.KeyCode == Keys.Enter)
                BtnUnlock_Click(sender, e);
        }
    }
}
