/*
 * Drives a small dialog over one cost centre. The caller passes its AddCost list and a row id,
 * where 0 means a new record. Load fills the editors from the CostCenter repository for a non-zero
 * id and locks everything under the viewing name. Saving needs a non-blank name and goes through
 * CostCenterBLL as an insert or an update. Only on Success does it refresh the owning list with
 * addCost.Search and close. A repeated name or any other failure shows a message and keeps the
 * dialog open.
 */
using BLL;
using BLL.Goods;
using DBAL;
using System;

namespace Melrefen.Forms.Defintion.Produce_And_Store
{
    /// <summary>
    /// Adds, edits or shows one cost centre of the AddCost list (its Name tells which: FrmAddCost,
    /// FrmEditCost, FrmSeeingCost); CostCenterBLL refuses a name that another cost centre has.
    /// </summary>
    public partial class AddNewCost : DevExpress.XtraEditors.XtraForm
    {
        private AddCost addCost;
        /// <summary>
        /// 0 means a new cost centre. Any other value is the RowID that is loaded and updated.
        /// </summary>
        private long rowID;

        public AddNewCost(AddCost addCost, long rowID)
        {
            InitializeComponent();
            this.addCost = addCost;
            this.rowID = rowID;
        }

        private void AddNewCost_Load(object sender, EventArgs e)
        {
            if (rowID != 0)
            {
                using (var unitOfWork = new UnitOfWork())
                {
                    var costCenter = unitOfWork.CostCenter.GetById(rowID);
                    txtName.Text = costCenter.RowName;
                    txtDescription.Text = costCenter.RowDesc;
                    // Only a true IsActive checks the box.
                    chkIsActive.Checked = costCenter.IsActive == true;
                }
            }
            // This runs after loading, so the viewing form still shows the stored values.
            if (Name == "FrmSeeingCost")
            {
                txtName.ReadOnly = true;
                txtDescription.ReadOnly = true;
                chkIsActive.Enabled = false;
                btnSaveAndExit.Visible = false;
            }
        }

        private void btnSaveAndExit_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name is marked red and nothing is saved.
            if (txtName.Text.Trim() == string.Empty)
            {
                highlighter1.SetHighlightColor(txtName, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                return;
            }
            DBChangesEnum result;
            using (var unitOfWork = new UnitOfWork())
            {
                var costCenterBLL = new CostCenterBLL(unitOfWork);
                var costCenter = rowID == 0 ? new CostCenter() : unitOfWork.CostCenter.GetById(rowID);
                // The name is stored trimmed, the same text the blank check tested.
                costCenter.RowName = txtName.Text.Trim();
                costCenter.RowDesc = txtDescription.Text;
                costCenter.IsActive = chkIsActive.Checked;
                result = rowID == 0 ? costCenterBLL.InsertCostCenter(costCenter) : costCenterBLL.UpdateCostCenter(costCenter);
            }
            if (result == DBChangesEnum.RepeatName)
            {
                lantanex.Show("نام وارد شده تکراری است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            if (result != DBChangesEnum.Success)
            {
                lantanex.Show("خطا در ذخیره اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            addCost.Search();
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
