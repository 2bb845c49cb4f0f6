/*
 * Discount groups of the branches: the list of DiscountGroupBranchBLL with add and edit through it (a
 * name may be used once) and delete through the discount-group repository.
 */
using BLL;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmDiscountGroupBranch : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the discount group being edited; 0 while a new one is entered.
        /// </summary>
        private int ID;

        public FrmDiscountGroupBranch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The branch list is bound before Search runs, because Search ends in ClearEditors, which
        /// sets the lookup to Variable.BranchID and needs that RowID among the rows to show its
        /// RowName.
        /// </summary>
        private void FrmDiscountGroupBranch_Load(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                lookUpBranch.Properties.DataSource = new BranchBLL(unitOfWork).GetBranchByAllConditions(StringOrNumeric.String, "ShowAll", 0, "", "", "", true);
            }
            Search();
        }

        /// <summary>
        /// Lists the discount groups of every branch and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // Each grid row carries an "ID" field that the double-click and delete handlers
                // read. Search always ends by clearing the editors, so after a reload the form is
                // back to entering a new group.
                gridControlList.DataSource = new DiscountGroupBranchBLL(unitOfWork).GetDiscountGroupBranches("ShowAll", 0, "", 0, null);
            }
            ClearEditors();
        }

        private void ClearEditors()
        {
            // With ID at 0, the next save inserts instead of updating.
            ID = 0;
            txtName.ResetText();
            lookUpBranch.EditValue = Variable.BranchID;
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
            // An empty grid has no focused row to read an ID from.
            if (dgvList.RowCount == 0)
                return;
            ID = Convert.ToInt32(dgvList.GetFocusedRowCellValue("ID"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The editors are filled from the stored entity fetched by that ID, not from the
                // grid's cell values.
                DiscountGroupBranch discountGroupBranch = unitOfWork.DiscountGroupBranchRepository.GetById(ID);
                txtName.Text = discountGroupBranch.RowName;
                lookUpBranch.EditValue = discountGroupBranch.Branch_ID;
                txtDescription.Text = discountGroupBranch.RowDesc;
                checkIsActive.Checked = discountGroupBranch.IsActive;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                DiscountGroupBranchBLL discountGroupBranchBLL = new DiscountGroupBranchBLL(unitOfWork);
                // For ID 0 a fresh entity is built. Otherwise the stored one is fetched inside
                // this same unit of work, and the fields below are written onto it before the
                // update.
                DiscountGroupBranch discountGroupBranch = ID == 0 ? new DiscountGroupBranch {  } : unitOfWork.DiscountGroupBranchRepository.GetById(ID);
                discountGroupBranch.RowName = txtName.Text;
                // Convert.ToInt32 turns a null EditValue into 0, so an empty branch lookup saves
                // Branch_ID 0.
                discountGroupBranch.Branch_ID = Convert.ToInt32(lookUpBranch.EditValue);
                discountGroupBranch.RowDesc = txtDescription.Text;
                discountGroupBranch.IsActive = checkIsActive.Checked;
                // The BLL reports RepeatName when the name is already used, which the branches
                // below turn into a message.
                result = ID == 0 ? discountGroupBranchBLL.InsertDiscountGroupBranch(discountGroupBranch) : discountGroupBranchBLL.UpdateDiscountGroupBranch(discountGroupBranch);
            }
            // Only a success reloads and clears the form. On RepeatName or any other result the
            // editors keep what was typed, so it can be corrected and saved again.
            if (result == DBChangesEnum.Success)
                Search();
            else if (result == DBChangesEnum.RepeatName)
                lantanex.Show("نام تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            else
                lantanex.Show("خطا در ذخیره اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // The `||` short-circuits, so an empty grid returns without asking for confirmation.
            if (dgvList.RowCount == 0 || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            // The row removed is the one focused in the grid, which need not be the row loaded
            // into the editors.
            int id = Convert.ToInt32(dgvList.GetFocusedRowCellValue("ID"));
            bool deleted;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                unitOfWork.DiscountGroupBranchRepository.Delete(id);
                // Save reports false when the delete could not be stored, and the message below is
                // shown.
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            // The list is reloaded whether or not the delete succeeded, which also resets ID to 0.
            Search();
        }
    }
}
