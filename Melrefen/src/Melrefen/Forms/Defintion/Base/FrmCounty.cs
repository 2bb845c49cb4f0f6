/*
 * Counties: the list that CountyBLL gives, with add, edit and delete of a county of a province
 * through the county repository (the BLL only reads counties).
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmCounty : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the county being edited; 0 while a new one is entered.
        /// </summary>
        private long ID;

        public FrmCounty()
        {
            // Builds the controls and wires the Load, button and grid double-click handlers from
            // the designer part.
            InitializeComponent();
        }

        private void FrmCounty_Load(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // Provinces are bound before the first Search; with RowID as ValueMember, the
                // lookup's EditValue is a province RowID, which is what a double click puts back
                // and what save writes to Province_ID.
                lookUpProvince.Properties.DataSource = new ProvinceBLL(unitOfWork).GetProvinces("ShowAll", 0, "", true);
            }
            Search();
        }

        /// <summary>
        /// Lists the counties of every province and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The unit of work is disposed as soon as CountyBLL returns the list that becomes
                // the grid's data source.
                gridControlList.DataSource = new CountyBLL(unitOfWork).GetCounties("ShowAll", 0, 0, "", null);
            }
            // Resets ID to 0 after every reload, so a save that follows a successful save or a
            // delete inserts a new county.
            ClearEditors();
        }

        private void ClearEditors()
        {
            ID = 0;
            txtName.ResetText();
            // Null empties the lookup, which then shows blank because its NullText is empty.
            lookUpProvince.EditValue = null;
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
            // With no rows there is no focused row to read an id from.
            if (dgvList.RowCount == 0)
                return;
            // CountyID is read as a long to match ID; Convert.ToInt64 throws if the cell is not a
            // number.
            ID = Convert.ToInt64(dgvList.GetFocusedRowCellValue("CountyID"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                County county = unitOfWork.CountyRepository.GetById(ID);
                txtName.Text = county.RowName;
                lookUpProvince.EditValue = county.Province_ID;
                txtDescription.Text = county.RowDesc;
                checkIsActive.Checked = county.IsActive;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // A new county is stamped with the current user, the Shamsi date from
                // Converting.ToShamsi and a 24-hour time such as 14:05; an edited one is fetched
                // through this same unit of work.
                County county = ID == 0 ? new County { InsertedBy = Variable.UserId, FDateInsert = Converting.ToShamsi(DateTime.Now), FTimeInsert = DateTime.Now.ToString("HH:mm") } : unitOfWork.CountyRepository.GetById(ID);
                county.RowName = txtName.Text;
                // An empty lookup saves a null Province_ID; otherwise the chosen RowID is stored.
                county.Province_ID = lookUpProvince.EditValue == null ? (long?)null : Convert.ToInt64(lookUpProvince.EditValue);
                county.RowDesc = txtDescription.Text;
                county.IsActive = checkIsActive.Checked;
                // Edits record the updating user and the Shamsi update date.
                if (ID != 0)
                {
                    county.UpdatedBy = Variable.UserId;
                    county.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                }
                // Only a new county is handed to Insert; for an edited one Save is the only call.
                if (ID == 0)
                    unitOfWork.CountyRepository.Insert(county);
                // Save's bool becomes Success or Error; there is no RepeatName branch here as the
                // coding-system form has.
                result = unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
            }
            // On error the editors and ID are kept, so the user can try again.
            if (result == DBChangesEnum.Success)
                Search();
            else
                lantanex.Show("خطا در ذخیره اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // The focused grid row is deleted, not the row loaded in the editors, and only after
            // the user answers Yes.
            if (dgvList.RowCount == 0 || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            long id = Convert.ToInt64(dgvList.GetFocusedRowCellValue("CountyID"));
            bool deleted;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                unitOfWork.CountyRepository.Delete(id);
                // Save reports the outcome as a bool; false shows the cannot-delete message below.
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            // The grid reloads and the editors clear whether or not the delete succeeded.
            Search();
        }
    }
}
