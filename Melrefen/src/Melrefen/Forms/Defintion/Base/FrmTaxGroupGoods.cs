/*
 * Tax groups of goods: the list of TaxGroupGoodBLL with add and edit through it (a name may be
 * used once) and delete through the tax-group repository.
 */
using BLL;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmTaxGroupGoods : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the tax group being edited; 0 while a new one is entered.
        /// </summary>
        private int ID;

        /// <summary>
        /// The designer wires Load, the buttons and the grid double click to the handlers below, so
        /// this must run first.
        /// </summary>
        public FrmTaxGroupGoods()
        {
            InitializeComponent();
        }

        private void FrmTaxGroupGoods_Load(object sender, EventArgs e)
        {

            // The grid is filled on open, and ClearEditors sets ID to 0, so a first save inserts.
            Search();
        }

        /// <summary>
        /// Lists every tax group of goods and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The query result is bound while the unit of work is still open. Disposal follows
                // right after.
                gridControlList.DataSource = new TaxGroupGoodBLL(unitOfWork).GetTaxGroupGoodByAllConditions(StringOrNumeric.String, "ShowAll", 0, "", "", "", null);
            }
            // Search ends every successful save and every delete, so the form returns to entering
            // a new tax group after each.
            ClearEditors();
        }

        private void ClearEditors()
        {
            // ID at 0 is the only signal that the next save should insert.
            ID = 0;
            txtName.ResetText();
            txtTaxPercent.EditValue = 0d;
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
            // An empty grid has no focused row, so the handler returns and leaves ID and the
            // editors untouched.
            if (dgvList.RowCount == 0)
                return;
            // The key is read as an int from the TaxGroupGoodId cell of the focused row.
            ID = Convert.ToInt32(dgvList.GetFocusedRowCellValue("TaxGroupGoodId"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The record is loaded by that key in a new unit of work, so the editors show
                // stored values rather than grid text.
                TaxGroupGood taxGroupGood = unitOfWork.TaxGroupGoodRepository.GetById(ID);
                txtName.Text = taxGroupGood.RowName;
                // The stored number goes straight into EditValue, and the n2 mask shows it with
                // two decimals, for example 9 as 9.00.
                txtTaxPercent.EditValue = taxGroupGood.TaxPercent;
                txtDescription.Text = taxGroupGood.RowDesc;
                checkIsActive.Checked = taxGroupGood.IsActive;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                TaxGroupGoodBLL taxGroupGoodBLL = new TaxGroupGoodBLL(unitOfWork);
                // A new tax group gets only its branch here. An existing one is fetched in the
                // unit of work that the BLL also uses.
                TaxGroupGood taxGroupGood = ID == 0 ? new TaxGroupGood { Branch_ID = Variable.BranchID } : unitOfWork.TaxGroupGoodRepository.GetById(ID);
                taxGroupGood.RowName = txtName.Text;
                taxGroupGood.TaxPercent = Convert.ToDouble(txtTaxPercent.EditValue);
                taxGroupGood.RowDesc = txtDescription.Text;
                taxGroupGood.IsActive = checkIsActive.Checked;
                result = ID == 0 ? taxGroupGoodBLL.InsertTaxGroupGood(taxGroupGood) : taxGroupGoodBLL.UpdateTaxGroupGood(taxGroupGood);
            }
            // A RepeatName result means the BLL refused the name. Neither failure calls Search, so
            // the user's input and ID remain.
            if (result == DBChangesEnum.Success)
                Search();
            else if (result == DBChangesEnum.RepeatName)
                lantanex.Show("نام تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            else
                lantanex.Show("خطا در ذخیره اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // The question is asked only if the grid has rows, and only Yes goes on.
            if (dgvList.RowCount == 0 || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            // The row to delete is the focused grid row, which may differ from the tax group in
            // the editors.
            int id = Convert.ToInt32(dgvList.GetFocusedRowCellValue("TaxGroupGoodId"));
            bool deleted;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                unitOfWork.TaxGroupGoodRepository.Delete(id);
                // Save reports whether the delete reached storage. False leaves the row in place
                // and shows a message.
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            // The list is reloaded and the editors cleared whatever the outcome.
            Search();
        }
    }
}
