/*
 * Cheque print patterns (the page a cheque is printed on and its printer): the list of
 * ChequePrintPatternBLL with add and edit through it (a name may be used once) and delete through the pattern
 * repository. The printed layout itself is designed in the report designer.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmPatternPrintDemandNote : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the pattern being edited; 0 while a new one is entered.
        /// </summary>
        private long ID;

        public FrmPatternPrintDemandNote()
        {
            InitializeComponent();
        }

        private void FrmPatternPrintDemandNote_Load(object sender, EventArgs e)
        {

            Search();
        }

        /// <summary>
        /// Lists every pattern and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                gridControlList.DataSource = new ChequePrintPatternBLL(unitOfWork).GetChequePrintPatternByAllConditions("ShowAll", 0, "", null);
            }
            ClearEditors();
        }

        private void ClearEditors()
        {
            ID = 0;
            txtName.ResetText();
            txtPrinterName.ResetText();
            txtPageWidth.EditValue = null;
            txtPageHeight.EditValue = null;
            txtDescription.ResetText();
            checkIsLandscape.Checked = false;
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
            ID = Convert.ToInt64(dgvList.GetFocusedRowCellValue("RowID"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                TR_ChequePrintPattern pattern = unitOfWork.ChequePrintPatternRepository.GetById(ID);
                txtName.Text = pattern.RowName;
                txtPrinterName.Text = pattern.PrinterName;
                txtPageWidth.EditValue = pattern.PageWidth;
                txtPageHeight.EditValue = pattern.PageHeight;
                txtDescription.Text = pattern.RowDesc;
                checkIsLandscape.Checked = pattern.IsLandscape;
                checkIsActive.Checked = pattern.IsActive;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                ChequePrintPatternBLL chequePrintPatternBLL = new ChequePrintPatternBLL(unitOfWork);
                TR_ChequePrintPattern pattern = ID == 0 ? new TR_ChequePrintPattern { InsertedBy = Variable.UserId, FDateInsert = Converting.ToShamsi(DateTime.Now), FTimeInsert = DateTime.Now.ToString("HH:mm") } : unitOfWork.ChequePrintPatternRepository.GetById(ID);
                pattern.RowName = txtName.Text;
                pattern.PrinterName = txtPrinterName.Text;
                pattern.PageWidth = Convert.ToInt64(txtPageWidth.EditValue);
                pattern.PageHeight = Convert.ToInt64(txtPageHeight.EditValue);
                pattern.RowDesc = txtDescription.Text;
                pattern.IsLandscape = checkIsLandscape.Checked;
                pattern.IsActive = checkIsActive.Checked;
                if (ID != 0)
                {
                    pattern.UpdatedBy = Variable.UserId;
                    pattern.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                }
                result = ID == 0 ? chequePrintPatternBLL.InsertChequePrintPattern(pattern) : chequePrintPatternBLL.UpdateChequePrintPattern(pattern);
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
            long id = Convert.ToInt64(dgvList.GetFocusedRowCellValue("RowID"));
            bool deleted;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                unitOfWork.ChequePrintPatternRepository.Delete(id);
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            Search();
        }

        /// <summary>
        /// Opens the focused pattern's page in the report designer; its save stores the design in
        /// the pattern's PrintFile, which the cheque print fills.
        /// </summary>
        private void BtnDesign_Click(object sender, EventArgs e)
        {
            if (dgvList.RowCount == 0)
                return;
            long id = Convert.ToInt64(dgvList.GetFocusedRowCellValue("RowID"));
            using (designform designform = new designform(EditReports.ChequePrint, id, 2, new List<ChequePrint>(), null, null, null, null, null, null, null, null, null))
                designform.ShowDialog();
        }
    }
}
