/*
 * Places of the restaurant tables (halls, terraces): the list of RestaurantTableLocationsBLL, with
 * add, edit and delete through the location repository (the BLL only reads them).
 */
using BLL;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmRestaurantLocations : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the location being edited; 0 while a new one is entered.
        /// </summary>
        private int ID;

        public FrmRestaurantLocations()
        {
            InitializeComponent();
        }

        private void FrmRestaurantLocations_Load(object sender, EventArgs e)
        {

            Search();
        }

        /// <summary>
        /// Lists every place and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                gridControlList.DataSource = new RestaurantTableLocationsBLL(unitOfWork).GetRestaurantLocations(StringOrNumeric.String, "ShowAll", 0, "");
            }
            ClearEditors();
        }

        private void ClearEditors()
        {
            ID = 0;
            txtName.ResetText();
            txtDescription.ResetText();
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
                RestaurantTableLocations location = unitOfWork.RestaurantTableLocationsRepository.GetById(ID);
                txtName.Text = location.RowName;
                txtDescription.Text = location.RowDesc;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                RestaurantTableLocations location = ID == 0 ? new RestaurantTableLocations {  } : unitOfWork.RestaurantTableLocationsRepository.GetById(ID);
                location.RowName = txtName.Text;
                location.RowDesc = txtDescription.Text;
                if (ID == 0)
                    unitOfWork.RestaurantTableLocationsRepository.Insert(location);
                result = unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
            }
            if (result == DBChangesEnum.Success)
                Search();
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
                unitOfWork.RestaurantTableLocationsRepository.Delete(id);
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            Search();
        }
    }
}
