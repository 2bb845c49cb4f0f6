/*
 * Discount groups of goods: the list of DiscountGroupGoodBLL with add and edit through it (a name
 * may be used once) and delete through the discount-group repository.
 */
using BLL;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmDiscountGroupGood : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the discount group being edited; 0 while a new one is entered.
        /// </summary>
        private int ID;

        public FrmDiscountGroupGood()
        {
            InitializeComponent();
        }

        private void FrmDiscountGroupGood_Load(object sender, EventArgs e)
        {

            // There is no lookup to fill here, because a new group takes its branch from
            // Variable.BranchID when it is saved.
            Search();
        }

        /// <summary>
        /// Lists every discount group of goods and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // Each row exposes a "DiscountGroupGoodId" field that the double-click and delete
                // handlers read. After the list is bound, the editors are cleared for a new entry.
                gridControlList.DataSource = new DiscountGroupGoodBLL(unitOfWork).GetDiscountGroupGoodByAllConditions(StringOrNumeric.String, "ShowAll", 0, false, "", "", "", DateTime.Now, DateTime.Now, null);
            }
            ClearEditors();
        }

        private void ClearEditors()
        {
            // ID 0 makes the next save an insert.
            ID = 0;
            txtName.ResetText();
            txtDiscountPercent.EditValue = 0d;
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
            // With no rows there is no focused row to take a key from.
            if (dgvList.RowCount == 0)
                return;
            ID = Convert.ToInt32(dgvList.GetFocusedRowCellValue("DiscountGroupGoodId"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                DiscountGroupGood discountGroupGood = unitOfWork.DiscountGroupGoodRepository.GetById(ID);
                txtName.Text = discountGroupGood.RowName;
                // The stored percent goes in as a number, so the mask formats it; for example,
                // 12.5 shows as 12.50.
                txtDiscountPercent.EditValue = discountGroupGood.DiscountPercent;
                txtDescription.Text = discountGroupGood.RowDesc;
                checkIsActive.Checked = discountGroupGood.IsActive;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                DiscountGroupGoodBLL discountGroupGoodBLL = new DiscountGroupGoodBLL(unitOfWork);
                // Only a new group takes the current Variable.BranchID. An edited group keeps the
                // branch it was stored with, since the editors do not touch Branch_ID.
                DiscountGroupGood discountGroupGood = ID == 0 ? new DiscountGroupGood { Branch_ID = Variable.BranchID } : unitOfWork.DiscountGroupGoodRepository.GetById(ID);
                discountGroupGood.RowName = txtName.Text;
                discountGroupGood.DiscountPercent = Convert.ToDouble(txtDiscountPercent.EditValue);
                discountGroupGood.RowDesc = txtDescription.Text;
                discountGroupGood.IsActive = checkIsActive.Checked;
                // Insert or update is chosen by ID. A name already in use comes back as
                // RepeatName.
                result = ID == 0 ? discountGroupGoodBLL.InsertDiscountGroupGood(discountGroupGood) : discountGroupGoodBLL.UpdateDiscountGroupGood(discountGroupGood);
            }
            // On failure the editors keep their values and ID stays the same, so a retry saves the
            // same row.
            if (result == DBChangesEnum.Success)
                Search();
            else if (result == DBChangesEnum.RepeatName)
                lantanex.Show("نام تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            else
                lantanex.Show("خطا در ذخیره اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (dgvList.RowCount == 0 || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            // The key comes from the focused grid row, whatever is currently loaded into the
            // editors.
            int id = Convert.ToInt32(dgvList.GetFocusedRowCellValue("DiscountGroupGoodId"));
            bool deleted;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                unitOfWork.DiscountGroupGoodRepository.Delete(id);
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            // Reloading also clears the editors and sets ID back to 0, whether or not the delete
            // succeeded.
            Search();
        }
    }
}
