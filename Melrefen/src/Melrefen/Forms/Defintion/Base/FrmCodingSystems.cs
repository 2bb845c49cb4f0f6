/*
 * Coding systems of goods (kinds of barcode): the list of CodingSystemBLL with add and edit through
 * it (a name may be used once) and delete through the coding-system repository.
 */
using BLL;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmCodingSystems : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the coding system being edited; 0 while a new one is entered.
        /// </summary>
        private short ID;

        public FrmCodingSystems()
        {
            // Builds the controls and wires the Load, button and grid double-click handlers from
            // the designer part, so it must run before any handler can fire.
            InitializeComponent();
        }

        private void FrmCodingSystems_Load(object sender, EventArgs e)
        {

            // Search also clears the editors, so the form opens with a filled grid and ready for a
            // new coding system.
            Search();
        }

        /// <summary>
        /// Lists every coding system and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The unit of work lives only for this call, and the list it returns becomes the
                // grid's data source.
                gridControlList.DataSource = new CodingSystemBLL(unitOfWork).GetCodingSystemByAllConditions("ShowAll", 0, false, "", null);
            }
            // Clearing after every reload puts ID back to 0, so after a successful save or a
            // delete the next save inserts instead of updating the last row.
            ClearEditors();
        }

        private void ClearEditors()
        {
            // BtnSave_Click reads 0 as insert and any other value as update of that row.
            ID = 0;
            txtName.ResetText();
            txtDescription.ResetText();
            checkIsBarcodePrefered.Checked = false;
            // New entries start active and not barcode-preferred.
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
            // With no rows there is no focused row to read an id from.
            if (dgvList.RowCount == 0)
                return;
            // Convert.ToInt16 throws if the cell is not a number in the short range; the id is
            // kept so the next save updates this row.
            ID = Convert.ToInt16(dgvList.GetFocusedRowCellValue("CodingSystemId"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                CodingSystems codingSystem = unitOfWork.CodingSystemsRepository.GetById(ID);
                txtName.Text = codingSystem.RowName;
                txtDescription.Text = codingSystem.RowDesc;
                // A null flag is shown as unchecked.
                checkIsBarcodePrefered.Checked = codingSystem.IsBarcodePreferedBySystem ?? false;
                checkIsActive.Checked = codingSystem.IsActive;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                CodingSystemBLL codingSystemBLL = new CodingSystemBLL(unitOfWork);
                // A new row takes the current branch from Variable.BranchID; an edited row is
                // fetched through this same unit of work and keeps its own branch.
                CodingSystems codingSystem = ID == 0 ? new CodingSystems { Branch_ID = Variable.BranchID } : unitOfWork.CodingSystemsRepository.GetById(ID);
                codingSystem.RowName = txtName.Text;
                codingSystem.RowDesc = txtDescription.Text;
                codingSystem.IsBarcodePreferedBySystem = checkIsBarcodePrefered.Checked;
                codingSystem.IsActive = checkIsActive.Checked;
                // ID chooses insert or update on the BLL, which answers with a DBChangesEnum; a
                // name already in use comes back as RepeatName.
                result = ID == 0 ? codingSystemBLL.InsertCodingSystem(codingSystem) : codingSystemBLL.UpdateCodingSystem(codingSystem);
            }
            // Only success reloads; on either failure the editors and ID stay as they were, so the
            // user can change the name and save again.
            if (result == DBChangesEnum.Success)
                Search();
            else if (result == DBChangesEnum.RepeatName)
                lantanex.Show("نام تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            else
                lantanex.Show("خطا در ذخیره اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // The grid's focused row is deleted, not the row loaded in the editors, and only after
            // the user answers Yes.
            if (dgvList.RowCount == 0 || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            short id = Convert.ToInt16(dgvList.GetFocusedRowCellValue("CodingSystemId"));
            bool deleted;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                unitOfWork.CodingSystemsRepository.Delete(id);
                // Save reports the outcome as a bool; false shows the cannot-delete message below.
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            // The grid reloads and the editors clear whether or not the delete succeeded.
            Search();
        }
    }
}
