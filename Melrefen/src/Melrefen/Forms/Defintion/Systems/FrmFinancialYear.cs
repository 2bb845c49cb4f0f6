/*
 * Financial years: the list of FinancialYearBLL with add and edit through it (a name may be used once)
 * and delete through the financial-year repository. The dates are Shamsi (1403/01/01).
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmFinancialYear : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the financial year being edited; 0 while a new one is entered.
        /// </summary>
        private short ID;

        public FrmFinancialYear()
        {
            InitializeComponent();
        }

        private void FrmFinancialYear_Load(object sender, EventArgs e)
        {

            // Loading lists the years and clears the editors, so the first save inserts.
            Search();
        }

        /// <summary>
        /// Lists every financial year and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // All years are requested in "ShowAll" mode. The value filters are zero, empty or
                // null, and both date arguments are DateTime.Now.
                gridControlList.DataSource = new FinancialYearBLL(unitOfWork).GetFinancialYearForGrid(StringOrNumeric.String, "ShowAll", 0, "", DateTime.Now, DateTime.Now, null);
            }
            ClearEditors();
        }

        private void ClearEditors()
        {
            // Zero marks a new entry. BtnSave_Click tests it to choose between insert and update.
            ID = 0;
            txtName.ResetText();
            txtDescription.ResetText();
            // The date editors are cleared with the others, so a new year starts with no dates.
            txtDateStart.ResetText();
            txtDateEnd.ResetText();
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
            // This grid's key field is named "ID", not "RowID", and it is read as a short to match
            // the field.
            ID = Convert.ToInt16(dgvList.GetFocusedRowCellValue("ID"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The year is read again from the repository, so the editors show the stored
                // Shamsi text, not the grid's copy.
                FinancialYear financialYear = unitOfWork.FinancialYearRepository.GetById(ID);
                txtName.Text = financialYear.RowName;
                txtDescription.Text = financialYear.RowDesc;
                txtDateStart.Text = financialYear.FDateStart;
                txtDateEnd.Text = financialYear.FDateEnd;
                checkIsActive.Checked = financialYear.IsActive;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                FinancialYearBLL financialYearBLL = new FinancialYearBLL(unitOfWork);
                // A new year takes its Branch_ID from Variable.BranchID. An updated year keeps the
                // branch it already has.
                FinancialYear financialYear = ID == 0 ? new FinancialYear { Branch_ID = Variable.BranchID } : unitOfWork.FinancialYearRepository.GetById(ID);
                financialYear.RowName = txtName.Text;
                financialYear.RowDesc = txtDescription.Text;
                financialYear.FDateStart = txtDateStart.Text;
                financialYear.FDateEnd = txtDateEnd.Text;
                financialYear.IsActive = checkIsActive.Checked;
                // The Gregorian dates are always derived from the Shamsi text just typed, so the
                // two pairs cannot drift apart through this form.
                financialYear.MDateStart = Converting.ToGregorian(financialYear.FDateStart);
                financialYear.MDateEnd = Converting.ToGregorian(financialYear.FDateEnd);
                // Insert or update is chosen by ID. Either result goes through SaveResult, which
                // writes to the database only when FinancialYearBLL returned Success.
                result = ID == 0 ? SaveResult(financialYearBLL.InsertFinancialYear(financialYear), unitOfWork) : SaveResult(financialYearBLL.UpdateFinancialYear(financialYear), unitOfWork);
            }
            // Only RepeatName gets its own message. Every other failure, including a failed write,
            // shows the general save error.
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
            // The focused row is deleted, which need not be the year loaded in the editors.
            short id = Convert.ToInt16(dgvList.GetFocusedRowCellValue("ID"));
            bool deleted;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                unitOfWork.FinancialYearRepository.Delete(id);
                // Save returns false when the delete cannot be written, and the message below is
                // then shown.
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            // The list is reloaded after either outcome, which also resets ID to 0.
            Search();
        }

        /// <summary>
        /// FinancialYearBLL checks the name and leaves the writing to its caller.
        /// </summary>
        private static DBChangesEnum SaveResult(DBChangesEnum result, UnitOfWork unitOfWork)
        {
            // A result other than Success, such as RepeatName, is returned unchanged and nothing
            // is written.
            if (result != DBChangesEnum.Success)
                return result;
            // A write that fails turns a Success from FinancialYearBLL into Error, so the caller
            // shows the general error.
            return unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }
    }
}
