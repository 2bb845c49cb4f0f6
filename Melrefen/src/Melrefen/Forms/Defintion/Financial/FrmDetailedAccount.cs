/*
 * Detailed accounts under a subsidiary account: the list of FixAcc3BLL with add and edit through it and
 * delete through the account repository. FixAcc3BLL gives the next code under the subsidiary account and refuses
 * a name or a code used twice under it.
 */
using BLL;
using DBAL;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmDetailedAccount : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the detailed account being edited; 0 while a new one is entered.
        /// </summary>
        private int ID;

        public FrmDetailedAccount()
        {
            InitializeComponent();
        }

        private void FrmDetailedAccount_Load(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                lookUpAcc2.Properties.DataSource = unitOfWork.FixAcc2Repository.Get().ToList();
            }
            Search();
        }

        /// <summary>
        /// Lists every detailed account and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                gridControlList.DataSource = new FixAcc3BLL(unitOfWork).GetFixAcc3ForSearch(StringOrNumeric.String, "ShowAll", 0, "", "", "");
            }
            ClearEditors();
        }

        private void ClearEditors()
        {
            ID = 0;
            lookUpAcc2.EditValue = null;
            txtCode.ResetText();
            txtName.ResetText();
            txtDescription.ResetText();
            lookUpAcc2.Focus();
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
                Fix_Acc3 acc3 = unitOfWork.FixAcc3Repository.GetById(ID);
                lookUpAcc2.EditValue = acc3.Fix_Acc2TypeID;
                txtCode.Text = acc3.RowCode;
                txtName.Text = acc3.RowName;
                txtDescription.Text = acc3.RowDesc;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                FixAcc3BLL fixAcc3BLL = new FixAcc3BLL(unitOfWork);
                Fix_Acc3 acc3 = ID == 0 ? new Fix_Acc3 {  } : unitOfWork.FixAcc3Repository.GetById(ID);
                acc3.Fix_Acc2TypeID = Convert.ToByte(lookUpAcc2.EditValue);
                acc3.RowCode = txtCode.Text;
                acc3.RowName = txtName.Text;
                acc3.RowDesc = txtDescription.Text;
                result = ID == 0 ? fixAcc3BLL.InsertAcc3(acc3) : fixAcc3BLL.UpdateAcc3(acc3);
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
                unitOfWork.FixAcc3Repository.Delete(id);
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            Search();
        }

        /// <summary>
        /// A new account takes the next code under the chosen subsidiary account.
        /// </summary>
        private void LookUpAcc2_EditValueChanged(object sender, EventArgs e)
        {
            if (ID != 0 || lookUpAcc2.EditValue == null)
                return;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                txtCode.Text = new FixAcc3BLL(unitOfWork).GenerateCode(Convert.ToByte(lookUpAcc2.EditValue)).ToString();
            }
        }
    }
}
