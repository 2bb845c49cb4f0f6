/*
 * Warehouses: the list of WarehouseBLL with add and edit through it (a name may be used once) and
 * delete through the warehouse repository.
 */
using BLL;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmStores : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the warehouse being edited; 0 while a new one is entered.
        /// </summary>
        private short ID;

        /// <summary>
        /// The designer-built controls must exist before the Load event runs Search, which binds
        /// the grid and resets the editors.
        /// </summary>
        public FrmStores()
        {
            InitializeComponent();
        }

        private void FrmStores_Load(object sender, EventArgs e)
        {

            // This fills the grid as the form opens and leaves the editors ready for a new
            // warehouse, with ID at 0.
            Search();
        }

        /// <summary>
        /// Lists every warehouse and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The BLL list is produced and bound inside the using block, so it is in hand
                // before the unit of work is disposed.
                gridControlList.DataSource = new WarehouseBLL(unitOfWork).GetWarehouseByAllConditions("ShowAll", 0, "", null);
            }
            // Every refresh ends here, so a successful save or any delete also takes the form out
            // of edit mode.
            ClearEditors();
        }

        private void ClearEditors()
        {
            // Resetting ID to 0 makes the next save an insert rather than an update. A new entry
            // starts out active, and the cursor goes to the name box.
            ID = 0;
            txtName.ResetText();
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
            // With an empty grid there is no focused row to read, so nothing is loaded and ID
            // keeps its value.
            if (dgvList.RowCount == 0)
                return;
            // The key comes from the RowID cell of the focused row. A value above 32767 makes
            // Convert.ToInt16 throw OverflowException.
            ID = Convert.ToInt16(dgvList.GetFocusedRowCellValue("RowID"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The record is read fresh from the repository, not from the grid row, so the
                // editors show the stored values.
                Warehouse warehouse = unitOfWork.WarehouseRepository.GetById(ID);
                txtName.Text = warehouse.RowName;
                txtDescription.Text = warehouse.RowDesc;
                checkIsActive.Checked = warehouse.IsActive;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                WarehouseBLL warehouseBLL = new WarehouseBLL(unitOfWork);
                // For an insert, only the branch is preset, from Variable.BranchID. For an update,
                // the stored record is fetched in the same unit of work the BLL receives, and the
                // editors' values then overwrite its fields.
                Warehouse warehouse = ID == 0 ? new Warehouse { Branch_ID = Variable.BranchID } : unitOfWork.WarehouseRepository.GetById(ID);
                warehouse.RowName = txtName.Text;
                warehouse.RowDesc = txtDescription.Text;
                warehouse.IsActive = checkIsActive.Checked;
                result = ID == 0 ? warehouseBLL.InsertWarehouse(warehouse) : warehouseBLL.UpdateWarehouse(warehouse);
            }
            // The result is checked after the unit of work is disposed. On RepeatName or any other
            // outcome, Search is skipped, so the typed values and ID stay in place for a retry.
            if (result == DBChangesEnum.Success)
                Search();
            else if (result == DBChangesEnum.RepeatName)
                lantanex.Show("نام تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            else
                lantanex.Show("خطا در ذخیره اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // The || short-circuits, so the confirmation appears only when the grid has rows. Any
            // answer other than Yes cancels.
            if (dgvList.RowCount == 0 || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            // Delete acts on the focused row, not on the record loaded into the editors.
            short id = Convert.ToInt16(dgvList.GetFocusedRowCellValue("RowID"));
            bool deleted;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                unitOfWork.WarehouseRepository.Delete(id);
                // Save reports whether the removal was stored. False means the row is still there.
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            // Search runs whether or not the delete succeeded, so the list reloads and the editors
            // clear either way.
            Search();
        }
    }
}
