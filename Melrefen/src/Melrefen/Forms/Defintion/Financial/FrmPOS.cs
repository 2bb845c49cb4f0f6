/*
 * Card readers (bank PC-POS terminals): the list of POSBLL with add and edit through it (a name may be
 * used once) and delete through the terminal repository. A terminal belongs to a system and a bank account; its
 * company picks the terminal's SDK and its address is where the program reaches it.
 */
using BLL;
using DBAL;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmPOS : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the card reader being edited; 0 while a new one is entered.
        /// </summary>
        private int ID;

        public FrmPOS()
        {
            InitializeComponent();
        }

        private void FrmPOS_Load(object sender, EventArgs e)
        {
            // The lookups are filled before Search runs, so when a double click sets their
            // EditValue to a stored key, each can find the matching item to show.
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                lookUpSystem.Properties.DataSource = new SystemsBLL(unitOfWork).GetSystemsForGrid("ShowAll", 0, "", 0, true);
                lookUpBankAccount.Properties.DataSource = new BankAccountBLL(unitOfWork).GetBankAccountByAllConditions("ShowAll", 0, false, "", true);
                lookUpCompany.Properties.DataSource = unitOfWork.CompanyRepository.Get().ToList();
            }
            Search();
        }

        /// <summary>
        /// Lists every terminal and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // Every terminal is listed with "ShowAll" and no filter value. ClearEditors
                // follows, so after a successful save the editors are empty and the next save
                // inserts.
                gridControlList.DataSource = new POSBLL(unitOfWork).GetPOSForGrid(StringOrNumeric.String, "ShowAll", 0, "", null);
            }
            ClearEditors();
        }

        private void ClearEditors()
        {
            // Resetting ID to 0 is what makes the next save an insert instead of an update.
            ID = 0;
            txtName.ResetText();
            // A new terminal defaults to the current Variable.SystemID rather than no system.
            lookUpSystem.EditValue = Variable.SystemID;
            lookUpBankAccount.EditValue = null;
            lookUpCompany.EditValue = null;
            txtIP.ResetText();
            txtPort.ResetText();
            txtTerminal.ResetText();
            txtSerial.ResetText();
            txtAcceptorCode.ResetText();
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
            // With no rows there is no focused ID to read.
            if (dgvList.RowCount == 0)
                return;
            // The ID is read from the grid's "ID" column and kept, so later saves update this row
            // until New, a successful save or a delete clears it.
            ID = Convert.ToInt32(dgvList.GetFocusedRowCellValue("ID"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                POS pos = unitOfWork.PosRepository.GetById(ID);
                txtName.Text = pos.RowName;
                lookUpSystem.EditValue = pos.SystemID;
                lookUpBankAccount.EditValue = pos.BankAccountID;
                lookUpCompany.EditValue = pos.CompanyID;
                txtIP.Text = pos.RowIP;
                txtPort.Text = pos.Port;
                txtTerminal.Text = pos.Terminal;
                txtSerial.Text = pos.Serial;
                txtAcceptorCode.Text = pos.AcceptorCode;
                // A null IsActive is shown as unchecked.
                checkIsActive.Checked = pos.IsActive ?? false;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                POSBLL posBLL = new POSBLL(unitOfWork);
                // For ID 0 a blank POS is built; otherwise the stored row is loaded in this same
                // unit of work, so UpdatePOS receives that row with the edited values.
                POS pos = ID == 0 ? new POS {  } : unitOfWork.PosRepository.GetById(ID);
                pos.RowName = txtName.Text;
                pos.SystemID = Convert.ToInt32(lookUpSystem.EditValue);
                // Convert.ToInt32 turns a null EditValue into 0, so an unselected system or bank
                // account is written as 0. Company alone is kept as null when nothing is chosen.
                pos.BankAccountID = Convert.ToInt32(lookUpBankAccount.EditValue);
                pos.CompanyID = lookUpCompany.EditValue == null ? (int?)null : Convert.ToInt32(lookUpCompany.EditValue);
                pos.RowIP = txtIP.Text;
                pos.Port = txtPort.Text;
                pos.Terminal = txtTerminal.Text;
                pos.Serial = txtSerial.Text;
                pos.AcceptorCode = txtAcceptorCode.Text;
                pos.IsActive = checkIsActive.Checked;
                // Success reloads the list and clears the editors. RepeatName means the name is
                // already taken. Any other result shows a general error. On failure the editors
                // keep their values, so the user can correct them and save again.
                result = ID == 0 ? posBLL.InsertPOS(pos) : posBLL.UpdatePOS(pos);
            }
            if (result == DBChangesEnum.Success)
                Search();
            else if (result == DBChangesEnum.RepeatName)
                lantanex.Show("نام تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            else
                lantanex.Show("خطا در ذخیره اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens if the grid is empty or the user does not answer Yes.
            if (dgvList.RowCount == 0 || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            // Delete takes the focused row, not ID, so it can remove a row other than the one
            // being edited.
            int id = Convert.ToInt32(dgvList.GetFocusedRowCellValue("ID"));
            bool deleted;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                unitOfWork.PosRepository.Delete(id);
                // Save reports whether the delete was stored; on false a message is shown. Search
                // runs either way, refreshing the list and clearing the editors.
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            Search();
        }
    }
}
