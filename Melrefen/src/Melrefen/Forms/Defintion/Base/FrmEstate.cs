/*
 * Estates (fixed assets): the list of EstateBLL with add, edit and delete through it. EstateBLL gives
 * a new estate the next code, refuses a code used twice and books the first stock of the estate in its place
 * as a stock document of this financial year; an estate used in an operation is not deleted.
 */
using BLL;
using DBAL;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmEstate : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the estate being edited; 0 while a new one is entered.
        /// </summary>
        private int ID;

        public FrmEstate()
        {
            InitializeComponent();
        }

        private void FrmEstate_Load(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                lookUpLocation.Properties.DataSource = new EstateLocationBLL(unitOfWork).GetEstateLocationsForGrid(StringOrNumeric.String, "All", 0, "");
                lookUpUnit.Properties.DataSource = new MeasureUnitBLL(unitOfWork).MeasureUnitSearchByAllConditions("ShowAll", 0, "", true);
            }
            Search();
        }

        /// <summary>
        /// Lists every estate and readies the editors for a new one with the next free code.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                gridControlList.DataSource = new EstateBLL(unitOfWork).GetEstatesForGrid(StringOrNumeric.String, "All", 0, "", "", "");
            }
            ClearEditors();
        }

        private void ClearEditors()
        {
            ID = 0;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                txtCode.Text = new EstateBLL(unitOfWork).GenerateCode().ToString();
            }
            txtName.ResetText();
            lookUpLocation.EditValue = null;
            lookUpUnit.EditValue = null;
            txtFirstStock.EditValue = 0d;
            txtFirstStockValue.EditValue = 0m;
            txtDescription.ResetText();
            txtCode.Focus();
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
                Estate estate = unitOfWork.EstateRepository.GetById(ID);
                txtCode.Text = estate.RowCode;
                txtName.Text = estate.RowName;
                lookUpLocation.EditValue = estate.EstateLocation_ID;
                lookUpUnit.EditValue = estate.MeasureUnit_ID;
                txtFirstStock.EditValue = estate.FirstStock;
                txtFirstStockValue.EditValue = estate.FirstStockValue;
                txtDescription.Text = estate.RowDesc;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                EstateBLL estateBLL = new EstateBLL(unitOfWork);
                Estate estate = ID == 0 ? new Estate {  } : unitOfWork.EstateRepository.GetById(ID);
                estate.RowCode = txtCode.Text;
                estate.RowName = txtName.Text;
                estate.EstateLocation_ID = lookUpLocation.EditValue == null ? (int?)null : Convert.ToInt32(lookUpLocation.EditValue);
                estate.MeasureUnit_ID = lookUpUnit.EditValue == null ? (int?)null : Convert.ToInt32(lookUpUnit.EditValue);
                estate.FirstStock = Convert.ToDouble(txtFirstStock.EditValue);
                estate.FirstStockValue = Convert.ToDecimal(txtFirstStockValue.EditValue);
                estate.RowDesc = txtDescription.Text;
                result = ID == 0 ? estateBLL.InsertEstate(estate, Variable.BranchID, Variable.FinancialYearID) : estateBLL.UpdateEstate(estate, Variable.BranchID, Variable.FinancialYearID);
            }
            if (result == DBChangesEnum.Success)
                Search();
            else if (result == DBChangesEnum.RepeatCode)
                lantanex.Show("کد تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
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
                EstateBLL estateBLL = new EstateBLL(unitOfWork);
                deleted = estateBLL.DeleteEstate(id) == DBChangesEnum.Success;
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            Search();
        }
    }
}
