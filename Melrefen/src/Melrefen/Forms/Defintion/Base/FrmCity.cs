/*
 * Cities: the list that CityBLL gives, with add, edit and delete of a city of a county through the
 * city repository (the BLL only reads cities).
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmCity : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the city being edited; 0 while a new one is entered.
        /// </summary>
        private long ID;

        public FrmCity()
        {
            InitializeComponent();
        }

        private void FrmCity_Load(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The county list is loaded once, at form load, and not in Search, so saving or
                // deleting a city does not reload it.
                lookUpCounty.Properties.DataSource = new CountyBLL(unitOfWork).GetCounties("ShowAll", 0, 0, "", true);
            }
            Search();
        }

        /// <summary>
        /// Lists the cities of every county and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The grid rows come from CityBLL, but edits and deletes go through CityRepository
                // by the CityID column of these rows.
                gridControlList.DataSource = new CityBLL(unitOfWork).GetCities("ShowAll", 0, "", 0, 0, null);
            }
            ClearEditors();
        }

        private void ClearEditors()
        {
            // With ID back at 0, the next save inserts a new city instead of updating one.
            ID = 0;
            txtName.ResetText();
            // A null EditValue shows the lookup empty, since its NullText is an empty string.
            lookUpCounty.EditValue = null;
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
            // With no rows there is no focused row to read, so the double click is ignored.
            if (dgvList.RowCount == 0)
                return;
            ID = Convert.ToInt64(dgvList.GetFocusedRowCellValue("CityID"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                City city = unitOfWork.CityRepository.GetById(ID);
                txtName.Text = city.RowName;
                lookUpCounty.EditValue = city.County_ID;
                txtDescription.Text = city.RowDesc;
                checkIsActive.Checked = city.IsActive;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // A new city gets the inserting user, the Shamsi date and an HH:mm time; an edited
                // one is fetched in this same unit of work and keeps its insert stamps.
                City city = ID == 0 ? new City { InsertedBy = Variable.UserId, FDateInsert = Converting.ToShamsi(DateTime.Now), FTimeInsert = DateTime.Now.ToString("HH:mm") } : unitOfWork.CityRepository.GetById(ID);
                city.RowName = txtName.Text;
                // An empty county lookup is stored as a null County_ID rather than converted.
                city.County_ID = lookUpCounty.EditValue == null ? (long?)null : Convert.ToInt64(lookUpCounty.EditValue);
                city.RowDesc = txtDescription.Text;
                city.IsActive = checkIsActive.Checked;
                // An update records the user and the Shamsi date, with no time.
                if (ID != 0)
                {
                    city.UpdatedBy = Variable.UserId;
                    city.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                }
                // An edited city was fetched from this unit's repository, so only a new city is
                // passed to Insert; Save then writes either case.
                if (ID == 0)
                    unitOfWork.CityRepository.Insert(city);
                // Save gives only success or failure, so every failure shows the same save error.
                result = unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
            }
            if (result == DBChangesEnum.Success)
                Search();
            else
                lantanex.Show("خطا در ذخیره اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // Delete needs at least one row and a Yes answer to the confirmation.
            if (dgvList.RowCount == 0 || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            long id = Convert.ToInt64(dgvList.GetFocusedRowCellValue("CityID"));
            bool deleted;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                unitOfWork.CityRepository.Delete(id);
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            // Search runs even when the delete failed, which refreshes the grid and resets the
            // editors to a new entry.
            Search();
        }
    }
}
