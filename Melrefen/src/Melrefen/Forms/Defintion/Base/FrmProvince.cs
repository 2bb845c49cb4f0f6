/*
 * Provinces: the list that ProvinceBLL gives, with add, edit and delete of a row through the
 * province repository (the BLL only reads provinces). A double click on a row loads it for editing.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmProvince : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the province being edited; 0 while a new one is entered.
        /// </summary>
        private long ID;

        public FrmProvince()
        {
            InitializeComponent();
        }

        private void FrmProvince_Load(object sender, EventArgs e)
        {

            Search();
        }

        /// <summary>
        /// Lists every province, active or not, and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                gridControlList.DataSource = new ProvinceBLL(unitOfWork).GetProvinces("ShowAll", 0, "", null);
            }
            ClearEditors();
        }

        private void ClearEditors()
        {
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
            if (dgvList.RowCount == 0)
                return;
            ID = Convert.ToInt64(dgvList.GetFocusedRowCellValue("RowID"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                Province province = unitOfWork.ProvinceRepository.GetById(ID);
                txtName.Text = province.RowName;
                txtDescription.Text = province.RowDesc;
                checkIsActive.Checked = province.IsActive;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                Province province = ID == 0 ? new Province { InsertedBy = Variable.UserId, FDateInsert = Converting.ToShamsi(DateTime.Now), FTimeInsert = DateTime.Now.ToString("HH:mm") } : unitOfWork.ProvinceRepository.GetById(ID);
                province.RowName = txtName.Text;
                province.RowDesc = txtDescription.Text;
                province.IsActive = checkIsActive.Checked;
                if (ID != 0)
                {
                    province.UpdatedBy = Variable.UserId;
                    province.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                }
                if (ID == 0)
                    unitOfWork.ProvinceRepository.Insert(province);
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
            long id = Convert.ToInt64(dgvList.GetFocusedRowCellValue("RowID"));
            bool deleted;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                unitOfWork.ProvinceRepository.Delete(id);
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            Search();
        }
    }
}
