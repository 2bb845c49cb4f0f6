/*
 * Units of measurement: the list of MeasureUnitBLL with add and edit through it (a unit name may
 * be used once) and delete through the unit repository.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmUnitOfMeasurement : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the unit being edited; 0 while a new one is entered.
        /// </summary>
        private int ID;

        /// <summary>
        /// InitializeComponent builds the controls and hooks the Load, button and double-click
        /// handlers.
        /// </summary>
        public FrmUnitOfMeasurement()
        {
            InitializeComponent();
        }

        private void FrmUnitOfMeasurement_Load(object sender, EventArgs e)
        {

            // The grid is filled on open, and ClearEditors sets ID to 0 for a new unit.
            Search();
        }

        /// <summary>
        /// Lists every unit, active or not, and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The list is bound before the unit of work is disposed at the end of the using
                // block.
                gridControlList.DataSource = new MeasureUnitBLL(unitOfWork).MeasureUnitSearchByAllConditions("ShowAll", 0, "", null);
            }
            // Each successful save and each delete reaches this, so edit mode ends after them.
            ClearEditors();
        }

        private void ClearEditors()
        {
            // ID 0 decides three things in BtnSave_Click: whether a new entity is created, whether
            // update stamps are set, and whether insert or update is called.
            ID = 0;
            txtName.ResetText();
            txtDescription.ResetText();
            checkIsActive.Checked = true;
            // A new unit starts active, and input begins at the name box.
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
            // With no rows there is nothing focused to load, so ID and the editors stay as they
            // were.
            if (dgvList.RowCount == 0)
                return;
            // The key is taken as an int from the MeasureUnitID cell of the focused row.
            ID = Convert.ToInt32(dgvList.GetFocusedRowCellValue("MeasureUnitID"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The record is loaded by that key in its own unit of work, so the editors show
                // what is stored.
                MeasureUnit measureUnit = unitOfWork.MeasureUnitRepository.GetById(ID);
                txtName.Text = measureUnit.RowName;
                txtDescription.Text = measureUnit.RowDesc;
                checkIsActive.Checked = measureUnit.IsActive;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                MeasureUnitBLL measureUnitBLL = new MeasureUnitBLL(unitOfWork);
                // A new unit gets its branch, creating user and insert stamps here. The date comes
                // through Converting.ToShamsi, and the time is 24-hour "HH:mm", so five past two
                // in the afternoon gives 14:05. An edited unit is loaded instead, so its insert
                // stamps keep their stored values.
                MeasureUnit measureUnit = ID == 0 ? new MeasureUnit { Branch_ID = Variable.BranchID, InsertedBy = Variable.UserId, FDateInsert = Converting.ToShamsi(DateTime.Now), FTimeInsert = DateTime.Now.ToString("HH:mm") } : unitOfWork.MeasureUnitRepository.GetById(ID);
                measureUnit.RowName = txtName.Text;
                measureUnit.RowDesc = txtDescription.Text;
                measureUnit.IsActive = checkIsActive.Checked;
                // Only an edit records the updating user and the update date. No update time is
                // written.
                if (ID != 0)
                {
                    measureUnit.UpdatedBy = Variable.UserId;
                    measureUnit.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                }
                // New units go to InsertMaesureUnit and edits go to UpdateMeasureUnit. RepeatName
                // from the BLL means the name is already taken.
                result = ID == 0 ? measureUnitBLL.InsertMaesureUnit(measureUnit) : measureUnitBLL.UpdateMeasureUnit(measureUnit);
            }
            // The outcome is handled after disposal. On any failure, Search is not called, so the
            // input and ID remain for a corrected save.
            if (result == DBChangesEnum.Success)
                Search();
            else if (result == DBChangesEnum.RepeatName)
                lantanex.Show("نام تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            else
                lantanex.Show("خطا در ذخیره اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // The confirmation is shown only when rows exist, because || stops at an empty grid.
            // Only Yes proceeds.
            if (dgvList.RowCount == 0 || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            // The focused row's key is used, not ID, so this works even when nothing is loaded
            // into the editors.
            int id = Convert.ToInt32(dgvList.GetFocusedRowCellValue("MeasureUnitID"));
            bool deleted;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                unitOfWork.MeasureUnitRepository.Delete(id);
                // The removal counts only if Save returns true. Otherwise the row stays and a
                // message is shown.
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            // The list is refreshed and the editors cleared after either outcome.
            Search();
        }
    }
}
