/*
 * Bank accounts: the list of BankAccountBLL with add, edit and delete through it. BankAccountBLL refuses
 * a name or an account number used twice, books the opening remainder of the account as a voucher of this
 * financial year, and keeps an account that other vouchers use.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmAccountBank : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the bank account being edited; 0 while a new one is entered.
        /// </summary>
        private int ID;

        public FrmAccountBank()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loading the form runs Search, which fills the grid and also resets the editors, so the
        /// first save creates a new account.
        /// </summary>
        private void FrmAccountBank_Load(object sender, EventArgs e)
        {

            Search();
        }

        /// <summary>
        /// Lists every bank account and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                gridControlList.DataSource = new BankAccountBLL(unitOfWork).GetBankAccountByAllConditions("ShowAll", 0, false, "", null);
            }
            // Clearing after each refresh sets ID back to 0, so a save that follows a successful
            // save, or a delete, inserts instead of updating the last row.
            ClearEditors();
        }

        private void ClearEditors()
        {
            // ID 0 is the sign BtnSave_Click reads to insert rather than update.
            ID = 0;
            txtCode.ResetText();
            txtName.ResetText();
            // The combo index is stored plus one on save, so index 0 becomes remainder type 1.
            cboRemainderType.SelectedIndex = 0;
            // A decimal zero keeps Convert.ToDecimal on save working when the amount is left
            // untouched.
            txtRemainder.EditValue = 0m;
            txtDescription.ResetText();
            checkHasCardReader.Checked = false;
            checkIsActive.Checked = true;
            txtCode.Focus();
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
            if (dgvList.RowCount == 0)
                return;
            // ID is set before the account is read, so a later save updates this row even if the
            // user changes every field.
            ID = Convert.ToInt32(dgvList.GetFocusedRowCellValue("RowID"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                BankAccount bankAccount = unitOfWork.BankAccountRepository.GetById(ID);
                txtCode.Text = bankAccount.RowCode;
                txtName.Text = bankAccount.RowName;
                // The save mapping reversed: stored type 2 shows as index 1, and a null type shows
                // as index 0, as if it were 1.
                cboRemainderType.SelectedIndex = (bankAccount.Fix_PersonRemainderType_ID ?? 1) - 1;
                txtRemainder.EditValue = bankAccount.RemainderTot;
                txtDescription.Text = bankAccount.RowDesc;
                // A null card-reader flag shows unchecked; saving then writes false.
                checkHasCardReader.Checked = bankAccount.HasCardReader ?? false;
                checkIsActive.Checked = bankAccount.IsActive;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                BankAccountBLL bankAccountBLL = new BankAccountBLL(unitOfWork);
                // A new account gets its branch, user, Shamsi insert date and an HH:mm time. An
                // existing one is read in this same unit of work so the BLL saves the edited
                // entity.
                BankAccount bankAccount = ID == 0 ? new BankAccount { Branch_ID = Variable.BranchID, InsertedBy = Variable.UserId, FDateInsert = Converting.ToShamsi(DateTime.Now), FTimeInsert = DateTime.Now.ToString("HH:mm"), FDate = Converting.ToShamsi(DateTime.Now), MDate = DateTime.Now } : unitOfWork.BankAccountRepository.GetById(ID);
                bankAccount.RowCode = txtCode.Text;
                bankAccount.RowName = txtName.Text;
                bankAccount.Fix_PersonRemainderType_ID = (byte)(cboRemainderType.SelectedIndex + 1);
                bankAccount.RemainderTot = Convert.ToDecimal(txtRemainder.EditValue);
                bankAccount.RowDesc = txtDescription.Text;
                bankAccount.HasCardReader = checkHasCardReader.Checked;
                bankAccount.IsActive = checkIsActive.Checked;
                // Update stamps are set only for an existing account; a new one keeps just its
                // insert stamps.
                if (ID != 0)
                {
                    bankAccount.UpdatedBy = Variable.UserId;
                    bankAccount.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                }
                // Both paths get the current financial year, since the BLL books the opening
                // remainder as a voucher of that year.
                result = ID == 0 ? bankAccountBLL.InsertBankAccount(bankAccount, Variable.FinancialYearID) : bankAccountBLL.UpdateBankAccount(bankAccount, Variable.FinancialYearID);
            }
            // Only success reloads and clears the editors. On a repeated name or code, or another
            // error, the typed values stay so they can be corrected.
            if (result == DBChangesEnum.Success)
                Search();
            else if (result == DBChangesEnum.RepeatName)
                lantanex.Show("نام تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            else if (result == DBChangesEnum.RepeatCode)
                lantanex.Show("کد تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            else
                lantanex.Show("خطا در ذخیره اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (dgvList.RowCount == 0 || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            // The RowID of the focused row is read before the unit of work opens.
            int id = Convert.ToInt32(dgvList.GetFocusedRowCellValue("RowID"));
            bool deleted;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                BankAccountBLL bankAccountBLL = new BankAccountBLL(unitOfWork);
                deleted = bankAccountBLL.DeleteBankAccount(id) == DBChangesEnum.Success;
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            // The grid is reloaded whether the delete worked or not, which also clears any account
            // loaded into the editors.
            Search();
        }
    }
}
