/*
 * Places where the estates (fixed assets) are kept: the list of EstateLocationBLL with add and edit
 * through it (a name may be used once when added) and delete through the place repository.
 */
using BLL;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmEstateLocation : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the place being edited; 0 while a new one is entered.
        /// </summary>
        private int ID;

        public FrmEstateLocation()
        {
            InitializeComponent();
        }

        private void FrmEstateLocation_Load(object sender, EventArgs e)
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
                gridControlList.DataSource = new EstateLocationBLL(unitOfWork).GetEstateLocationsForGrid(StringOrNumeric.String, "All", 0, "");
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
                EstateLocation estateLocation = unitOfWork.EstateLocationRepository.GetById(ID);
                txtName.Text = estateLocation.RowName;
                txtDescription.Text = estateLocation.RowDesc;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                EstateLocationBLL estateLocationBLL = new EstateLocationBLL(unitOfWork);
                EstateLocation estateLocation = ID == 0 ? new EstateLocation {  } : unitOfWork.EstateLocationRepository.GetById(ID);
                estateLocation.RowName = txtName.Text;
                estateLocation.RowDesc = txtDescription.Text;
                result = ID == 0 ? estateLocationBLL.InsertEstateLocation(estateLocation) : estateLocationBLL.UpdateEstateLocation(estateLocation);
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
                unitOfWork.EstateLocationRepository.Delete(id);
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            Search();
        }
    }
}
