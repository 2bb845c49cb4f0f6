/*
 * Treasuries (petty cash): the list of TreasuryBLL with add, edit and delete through it. TreasuryBLL
 * refuses a name used twice, books the opening remainder as a voucher of this financial year and keeps a
 * treasury that other vouchers use.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmTreasury : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the treasury being edited; 0 while a new one is entered.
        /// </summary>
        private int ID;

        public FrmTreasury()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load fills the grid and clears the editors, so the form starts in insert mode with ID 0.
        /// </summary>
        private void FrmTreasury_Load(object sender, EventArgs e)
        {

            Search();
        }

        /// <summary>
        /// Lists every treasury and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The list is read through TreasuryBLL with the "ShowAll" condition and bound to
                // the grid, inside a UnitOfWork that is disposed right after.
                gridControlList.DataSource = new TreasuryBLL(unitOfWork).GetTreasuryByAllConditions(StringOrNumeric.String, "ShowAll", 0, "", null);
            }
            // Clearing after the refresh puts ID back to 0, so after a successful save the next
            // save inserts a new treasury rather than updating the last one.
            ClearEditors();
        }

        private void ClearEditors()
        {
            ID = 0;
            txtName.ResetText();
            // Index 0 stands for remainder type 1, because the load and save code convert between
            // the combo index and the type id by one.
            cboRemainderType.SelectedIndex = 0;
            // A decimal zero, so Convert.ToDecimal in BtnSave_Click reads 0 when nothing is typed.
            txtRemainder.EditValue = 0m;
            txtDescription.ResetText();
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
            if (dgvList.RowCount == 0)
                return;
            // Setting ID here is what turns the next BtnSave_Click into an update of this row.
            ID = Convert.ToInt32(dgvList.GetFocusedRowCellValue("RowID"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                Treasury treasury = unitOfWork.TreasuryRepository.GetById(ID);
                txtName.Text = treasury.RowName;
                // A missing type is shown as type 1. For example, a stored type 2 selects combo
                // index 1.
                cboRemainderType.SelectedIndex = (treasury.Fix_PersonRemainderType_ID ?? 1) - 1;
                txtRemainder.EditValue = treasury.RemainderTot;
                txtDescription.Text = treasury.RowDesc;
                checkIsActive.Checked = treasury.IsActive;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                TreasuryBLL treasuryBLL = new TreasuryBLL(unitOfWork);
                // A new treasury is stamped with branch, user and insert date and time. An
                // existing one is read through the same unitOfWork that TreasuryBLL uses, so its
                // other fields are kept.
                Treasury treasury = ID == 0 ? new Treasury { Branch_ID = Variable.BranchID, InsertedBy = Variable.UserId, FDateInsert = Converting.ToShamsi(DateTime.Now), FTimeInsert = DateTime.Now.ToString("HH:mm"), FDate = Converting.ToShamsi(DateTime.Now), MDate = DateTime.Now } : unitOfWork.TreasuryRepository.GetById(ID);
                treasury.RowName = txtName.Text;
                // This reverses the load mapping: combo index 1 is saved as type 2.
                treasury.Fix_PersonRemainderType_ID = (byte)(cboRemainderType.SelectedIndex + 1);
                treasury.RemainderTot = Convert.ToDecimal(txtRemainder.EditValue);
                treasury.RowDesc = txtDescription.Text;
                treasury.IsActive = checkIsActive.Checked;
                if (ID != 0)
                {
                    treasury.UpdatedBy = Variable.UserId;
                    treasury.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                }
                // Both paths pass the current financial year to TreasuryBLL.
                result = ID == 0 ? treasuryBLL.InsertTreasury(treasury, Variable.FinancialYearID) : treasuryBLL.UpdateTreasury(treasury, Variable.FinancialYearID);
            }
            // Only Success refreshes the list and clears the editors. On any other result the
            // typed values and ID stay, so the user can correct them and save again.
            if (result == DBChangesEnum.Success)
                Search();
            else if (result == DBChangesEnum.RepeatName)
                lantanex.Show("نام تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            else
                lantanex.Show("خطا در ذخیره اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // The check short-circuits: an empty grid returns before the confirmation is shown,
            // and any answer but Yes cancels.
            if (dgvList.RowCount == 0 || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            // The focused row is the one removed, whatever is loaded in the editors.
            int id = Convert.ToInt32(dgvList.GetFocusedRowCellValue("RowID"));
            bool deleted;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                TreasuryBLL treasuryBLL = new TreasuryBLL(unitOfWork);
                deleted = treasuryBLL.DeleteTreasury(id) == DBChangesEnum.Success;
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            // The list is refreshed in both cases, which also clears the editors and resets ID to
            // 0.
            Search();
        }
    }
}
