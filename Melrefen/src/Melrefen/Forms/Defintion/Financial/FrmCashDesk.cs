/*
 * Coffers (cash desks): the list of CofferBLL with add, edit and delete through it. CofferBLL refuses a
 * name used twice and books the opening remainder of the coffer as a voucher of this financial year; delete
 * removes that voucher with the coffer, and a coffer that documents use stays.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmCashDesk : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the coffer being edited; 0 while a new one is entered.
        /// </summary>
        private int ID;

        public FrmCashDesk()
        {
            InitializeComponent();
        }

        private void FrmCashDesk_Load(object sender, EventArgs e)
        {

            Search();
        }

        /// <summary>
        /// Lists every coffer and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                gridControlList.DataSource = new CofferBLL(unitOfWork).GetCofferByAllConditions("ShowAll", 0, "", null);
            }
            ClearEditors();
        }

        private void ClearEditors()
        {
            ID = 0;
            txtName.ResetText();
            cboRemainderType.SelectedIndex = 0;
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
            ID = Convert.ToInt32(dgvList.GetFocusedRowCellValue("RowID"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                Coffer coffer = unitOfWork.CofferRepository.GetById(ID);
                txtName.Text = coffer.RowName;
                cboRemainderType.SelectedIndex = (coffer.Fix_PersonRemainderType_ID ?? 1) - 1;
                txtRemainder.EditValue = coffer.RemainderTot;
                txtDescription.Text = coffer.RowDesc;
                checkIsActive.Checked = coffer.IsActive;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                CofferBLL cofferBLL = new CofferBLL(unitOfWork);
                Coffer coffer = ID == 0 ? new Coffer { Branch_ID = Variable.BranchID, InsertedBy = Variable.UserId, FDateInsert = Converting.ToShamsi(DateTime.Now), FTimeInsert = DateTime.Now.ToString("HH:mm"), FDate = Converting.ToShamsi(DateTime.Now), MDate = DateTime.Now } : unitOfWork.CofferRepository.GetById(ID);
                coffer.RowName = txtName.Text;
                coffer.Fix_PersonRemainderType_ID = (byte)(cboRemainderType.SelectedIndex + 1);
                coffer.RemainderTot = Convert.ToDecimal(txtRemainder.EditValue);
                coffer.RowDesc = txtDescription.Text;
                coffer.IsActive = checkIsActive.Checked;
                if (ID != 0)
                {
                    coffer.UpdatedBy = Variable.UserId;
                    coffer.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                }
                result = ID == 0 ? cofferBLL.InsertCoffer(coffer, Variable.FinancialYearID) : cofferBLL.UpdateCoffer(coffer, Variable.FinancialYearID);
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
                CofferBLL cofferBLL = new CofferBLL(unitOfWork);
                deleted = cofferBLL.DeleteCoffer(id) == DBChangesEnum.Success;
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            Search();
        }
    }
}
