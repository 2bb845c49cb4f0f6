/*
 * Kinds of other income: the list of IncomeTypeBLL with add and edit through it (a name may be used
 * once) and delete through the income-type repository.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmOtherTypeOfExpenses : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the income type being edited; 0 while a new one is entered.
        /// </summary>
        private int ID;

        public FrmOtherTypeOfExpenses()
        {
            // Binds the Load, button click and grid double click events to the handlers below, so
            // it must run before any editor or the grid is used.
            InitializeComponent();
        }

        private void FrmOtherTypeOfExpenses_Load(object sender, EventArgs e)
        {

            // Filling the grid through Search also sets ID to 0, so the first save on an opened
            // form inserts.
            Search();
        }

        /// <summary>
        /// Lists every kind of other income and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The grid shows RowName, RowDesc and IsActive, and the double click and delete
                // handlers read RowID from the focused row, so each listed item must carry that
                // field too.
                gridControlList.DataSource = new IncomeTypeBLL(unitOfWork).GetIncomeTypeByAllConditions(StringOrNumeric.String, "ShowAll", 0, "", "", "", null);
            }
            // Runs after every refresh, so a save that follows a reload inserts a new type rather
            // than overwriting the row last loaded.
            ClearEditors();
        }

        private void ClearEditors()
        {
            // BtnSave_Click chooses insert over update by this zero.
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
            // With an empty grid there is no focused row, and so no RowID to read.
            if (dgvList.RowCount == 0)
                return;
            ID = Convert.ToInt32(dgvList.GetFocusedRowCellValue("RowID"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                IncomeType incomeType = unitOfWork.IncomeTypeRepository.GetById(ID);
                txtName.Text = incomeType.RowName;
                txtDescription.Text = incomeType.RowDesc;
                checkIsActive.Checked = incomeType.IsActive;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                IncomeTypeBLL incomeTypeBLL = new IncomeTypeBLL(unitOfWork);
                // Only a new type gets the insert stamps: the user, today's Shamsi date and a
                // 24-hour time such as 14:05; an edited type keeps its own.
                IncomeType incomeType = ID == 0 ? new IncomeType { InsertedBy = Variable.UserId, FDateInsert = Converting.ToShamsi(DateTime.Now), FTimeInsert = DateTime.Now.ToString("HH:mm") } : unitOfWork.IncomeTypeRepository.GetById(ID);
                incomeType.RowName = txtName.Text;
                incomeType.RowDesc = txtDescription.Text;
                incomeType.IsActive = checkIsActive.Checked;
                if (ID != 0)
                {
                    incomeType.UpdatedBy = Variable.UserId;
                    incomeType.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                }
                // The same ID test picks the call, and the returned DBChangesEnum picks the
                // message below.
                result = ID == 0 ? incomeTypeBLL.InsertIncomeType(incomeType) : incomeTypeBLL.UpdateIncomeType(incomeType);
            }
            // Only success reloads and clears; on a repeated name or a failure, the text and ID
            // stay so the user can correct it and save again.
            if (result == DBChangesEnum.Success)
                Search();
            else if (result == DBChangesEnum.RepeatName)
                lantanex.Show("نام تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            else
                lantanex.Show("خطا در ذخیره اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // The confirmation is asked only when the grid has rows.
            if (dgvList.RowCount == 0 || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            // Deletes the focused row, which may not be the one loaded into the editors.
            int id = Convert.ToInt32(dgvList.GetFocusedRowCellValue("RowID"));
            bool deleted;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                unitOfWork.IncomeTypeRepository.Delete(id);
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            // Runs whether or not the delete was saved, refreshing the list and clearing the
            // editors.
            Search();
        }
    }
}
