/*
 * Kinds of invoice decreases (the decrease lines an invoice may carry): the list of InvoiceDecreaseBLL with add and
 * edit through it (a name may be used once) and delete through the repository.
 */
using BLL;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmInvoiceDecrease : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the kind of decrease being edited; 0 while a new one is entered.
        /// </summary>
        private int ID;

        public FrmInvoiceDecrease()
        {
            InitializeComponent();
        }

        private void FrmInvoiceDecrease_Load(object sender, EventArgs e)
        {

            Search();
        }

        /// <summary>
        /// Lists every kind of decrease and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                gridControlList.DataSource = new InvoiceDecreaseBLL(unitOfWork).GetInvoiceDecreaseByAllConditions("ShowAll", 0, "", null);
            }
            ClearEditors();
        }

        private void ClearEditors()
        {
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
            if (dgvList.RowCount == 0)
                return;
            ID = Convert.ToInt32(dgvList.GetFocusedRowCellValue("RowID"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                InvoiceDecrease invoiceDecrease = unitOfWork.InvoiceDecreaseRepository.GetById(ID);
                txtName.Text = invoiceDecrease.RowName;
                txtDescription.Text = invoiceDecrease.RowDesc;
                checkIsActive.Checked = invoiceDecrease.IsActive;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                InvoiceDecreaseBLL invoiceDecreaseBLL = new InvoiceDecreaseBLL(unitOfWork);
                InvoiceDecrease invoiceDecrease = ID == 0 ? new InvoiceDecrease { Branch_ID = Variable.BranchID } : unitOfWork.InvoiceDecreaseRepository.GetById(ID);
                invoiceDecrease.RowName = txtName.Text;
                invoiceDecrease.RowDesc = txtDescription.Text;
                invoiceDecrease.IsActive = checkIsActive.Checked;
                result = ID == 0 ? invoiceDecreaseBLL.InsertInvoiceDecrease(invoiceDecrease) : invoiceDecreaseBLL.UpdateInvoiceDecrease(invoiceDecrease);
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
            if (dgvList.RowCount == 0 || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            int id = Convert.ToInt32(dgvList.GetFocusedRowCellValue("RowID"));
            bool deleted;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                unitOfWork.InvoiceDecreaseRepository.Delete(id);
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            Search();
        }
    }
}
