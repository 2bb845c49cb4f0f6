/*
 * Restaurant tables: the list of RestaurantTablesBLL, with add, edit and delete of a table of a place
 * through the table repository (the BLL only reads them); the restaurant till picks its tables from it.
 */
using BLL;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmRestaurantTables : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the table being edited; 0 while a new one is entered.
        /// </summary>
        private int ID;

        public FrmRestaurantTables()
        {
            InitializeComponent();
        }

        private void FrmRestaurantTables_Load(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                lookUpLocation.Properties.DataSource = new RestaurantTableLocationsBLL(unitOfWork).GetRestaurantLocations(StringOrNumeric.String, "ShowAll", 0, "");
            }
            Search();
        }

        /// <summary>
        /// Lists the tables of every place and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                gridControlList.DataSource = new RestaurantTablesBLL(unitOfWork).GetAllRestaurantTable(0);
            }
            ClearEditors();
        }

        private void ClearEditors()
        {
            ID = 0;
            txtName.ResetText();
            lookUpLocation.EditValue = null;
            txtCapacity.EditValue = null;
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
                RestaurantTables table = unitOfWork.RestaurantTablesRepository.GetById(ID);
                txtName.Text = table.RowName;
                lookUpLocation.EditValue = table.TableLocation_ID;
                txtCapacity.EditValue = table.TableCapacity;
                txtDescription.Text = table.RowDesc;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                RestaurantTables table = ID == 0 ? new RestaurantTables {  } : unitOfWork.RestaurantTablesRepository.GetById(ID);
                table.RowName = txtName.Text;
                table.TableLocation_ID = lookUpLocation.EditValue == null ? (int?)null : Convert.ToInt32(lookUpLocation.EditValue);
                table.TableCapacity = Convert.ToInt32(txtCapacity.EditValue);
                table.RowDesc = txtDescription.Text;
                if (ID == 0)
                    unitOfWork.RestaurantTablesRepository.Insert(table);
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
                unitOfWork.RestaurantTablesRepository.Delete(id);
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            Search();
        }
    }
}
