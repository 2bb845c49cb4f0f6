/*
 * Branches: the list of BranchBLL with add and edit through it (a name or a code may be used once) and
 * delete through the branch repository.
 */
using BLL;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmBranchesManagment : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the branch being edited; 0 while a new one is entered.
        /// </summary>
        private int ID;

        public FrmBranchesManagment()
        {
            InitializeComponent();
        }

        private void FrmBranchesManagment_Load(object sender, EventArgs e)
        {

            // Loading the form fills the grid and leaves the editors ready for a new branch, so
            // the first save inserts.
            Search();
        }

        /// <summary>
        /// Lists every branch and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // All branches are requested in "ShowAll" mode, with the other filter arguments
                // left zero, empty or null. The unit of work is disposed right after this call.
                gridControlList.DataSource = new BranchBLL(unitOfWork).GetBranchByAllConditions(StringOrNumeric.String, "ShowAll", 0, "", "", "", null);
            }
            // Clearing after every listing sets ID back to 0. After a successful save or a delete,
            // the next save therefore inserts instead of updating the row just handled.
            ClearEditors();
        }

        private void ClearEditors()
        {
            // Zero is the only value that marks a new entry. BtnSave_Click tests it to choose
            // between insert and update.
            ID = 0;
            // The code editor is emptied through EditValue. At save, a null value passes through
            // Convert.ToInt64 as 0.
            txtCode.EditValue = null;
            txtName.ResetText();
            txtDescription.ResetText();
            // New branches start out active.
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
            // With an empty grid there is no focused row to read, so the editors and ID stay as
            // they are.
            if (dgvList.RowCount == 0)
                return;
            // Taking the focused row's RowID switches the form into edit mode for that branch.
            ID = Convert.ToInt32(dgvList.GetFocusedRowCellValue("RowID"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The branch is read again from the repository, so the editors show the stored
                // values rather than the grid's copy.
                Branch branch = unitOfWork.BranchRepository.GetById(ID);
                txtCode.EditValue = branch.RowCode;
                txtName.Text = branch.RowName;
                txtDescription.Text = branch.RowDesc;
                checkIsActive.Checked = branch.IsActive;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                BranchBLL branchBLL = new BranchBLL(unitOfWork);
                // For an update, the stored branch is loaded through the same unit of work that
                // BranchBLL receives. Any fields not on the form keep their values.
                Branch branch = ID == 0 ? new Branch {  } : unitOfWork.BranchRepository.GetById(ID);
                // Text in the code editor that is not a number makes Convert.ToInt64 throw here,
                // before BranchBLL is called.
                branch.RowCode = Convert.ToInt64(txtCode.EditValue);
                branch.RowName = txtName.Text;
                branch.RowDesc = txtDescription.Text;
                branch.IsActive = checkIsActive.Checked;
                // BranchBLL alone decides the result, including the repeated-name and
                // repeated-code cases. The form calls no Save of its own on this path.
                result = ID == 0 ? branchBLL.InsertBranch(branch) : branchBLL.UpdateBranch(branch);
            }
            // Only success reloads the list. On any other result the editors keep the input and
            // ID, so the user can correct it and save again.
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
            // The empty-grid test is checked first, so no confirmation is asked when there is
            // nothing to delete.
            if (dgvList.RowCount == 0 || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            // The focused row is deleted, which need not be the branch loaded in the editors.
            int id = Convert.ToInt32(dgvList.GetFocusedRowCellValue("RowID"));
            bool deleted;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                unitOfWork.BranchRepository.Delete(id);
                // Save reports failure as false, and the message below is shown in that case.
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            // The list is reloaded whether or not the delete succeeded, which also clears the
            // editors and ID.
            Search();
        }
    }
}
