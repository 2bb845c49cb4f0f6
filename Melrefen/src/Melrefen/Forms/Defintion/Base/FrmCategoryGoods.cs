/*
 * Categories of goods, one level at a time: the upper category chosen at the top lists its categories
 * (none chosen: the first level) through GoodCategoryBLL, which also adds and edits them (a name may be used once
 * on a level and a code once under its upper category) and gives a new category the next code. A category carries
 * its full code and name, those of its upper category followed by its own. Delete goes through the category
 * repository; a category that has goods or categories under it stays.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmCategoryGoods : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the category being edited; 0 while a new one is entered.
        /// </summary>
        private int ID;

        public FrmCategoryGoods()
        {
            InitializeComponent();
        }

        private void FrmCategoryGoods_Load(object sender, EventArgs e)
        {

            Search();
        }

        /// <summary>
        /// Lists the categories under the chosen upper category and readies the editors for a new one there.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                gridControlList.DataSource = new GoodCategoryBLL(unitOfWork).GetGoodCategoryByAllConditions("ShowAll", 0, "", ParentID, null);
                lookUpParent.Properties.DataSource = unitOfWork.GoodCategoryRepository.Get().ToList();
            }
            ClearEditors();
        }

        private void ClearEditors()
        {
            ID = 0;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                txtCode.Text = new GoodCategoryBLL(unitOfWork).GetRowCodeAutoForGoodCategory(ParentID).ToString();
            }
            txtName.ResetText();
            txtDescription.ResetText();
            checkIsActive.Checked = true;
            lookUpParent.Focus();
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
                GoodCategory goodCategory = unitOfWork.GoodCategoryRepository.GetById(ID);
                txtCode.Text = goodCategory.RowCode;
                txtName.Text = goodCategory.RowName;
                txtDescription.Text = goodCategory.RowDesc;
                checkIsActive.Checked = goodCategory.IsActive;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                GoodCategoryBLL goodCategoryBLL = new GoodCategoryBLL(unitOfWork);
                GoodCategory goodCategory = ID == 0 ? new GoodCategory { Branch_ID = Variable.BranchID, InsertedBy = Variable.UserId, FDateInsert = Converting.ToShamsi(DateTime.Now), FTimeInsert = DateTime.Now.ToString("HH:mm") } : unitOfWork.GoodCategoryRepository.GetById(ID);
                string oldRowCode = goodCategory.RowCode;
                GoodCategory parent = ParentID == null ? null : unitOfWork.GoodCategoryRepository.GetById(ParentID.Value);
                goodCategory.RowCode = txtCode.Text;
                goodCategory.RowName = txtName.Text;
                goodCategory.RowDesc = txtDescription.Text;
                goodCategory.IsActive = checkIsActive.Checked;
                goodCategory.GoodCategory_ID = ParentID;
                goodCategory.RowLevel = (byte)((parent?.RowLevel ?? 0) + 1);
                goodCategory.FullRowCode = parent?.FullRowCode + goodCategory.RowCode;
                goodCategory.FullRowName = parent == null ? goodCategory.RowName : parent.FullRowName + " - " + goodCategory.RowName;
                if (ID != 0)
                {
                    goodCategory.UpdatedBy = Variable.UserId;
                    goodCategory.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                }
                result = ID == 0 ? goodCategoryBLL.InsertGoodCategory(goodCategory) : goodCategoryBLL.UpdateGoodCategory(goodCategory, oldRowCode);
            }
            if (result == DBChangesEnum.Success)
                Search();
            else if (result == DBChangesEnum.RepeatName)
                lantanex.Show("نام تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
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
                unitOfWork.GoodCategoryRepository.Delete(id);
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            Search();
        }

        /// <summary>
        /// The upper category whose categories are listed; null for the first level.
        /// </summary>
        private int? ParentID
        {
            get { return lookUpParent.EditValue == null ? (int?)null : Convert.ToInt32(lookUpParent.EditValue); }
        }

        private void LookUpParent_EditValueChanged(object sender, EventArgs e)
        {
            Search();
        }
    }
}
