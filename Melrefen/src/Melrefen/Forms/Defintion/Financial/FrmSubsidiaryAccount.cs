/*
 * Subsidiary accounts defined by the users under a general account: the list of FixAcc2TypeBLL with
 * add and edit through it and delete through the account repository. FixAcc2TypeBLL gives the next code under
 * the general account and refuses a name used twice or a code taken under the same general account.
 */
using BLL;
using DBAL;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmSubsidiaryAccount : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the subsidiary account being edited; 0 while a new one is entered.
        /// </summary>
        private byte ID;

        public FrmSubsidiaryAccount()
        {
            InitializeComponent();
        }

        private void FrmSubsidiaryAccount_Load(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                lookUpAcc1.Properties.DataSource = unitOfWork.FixAcc1Repository.Get().ToList();
            }
            Search();
        }

        /// <summary>
        /// Lists the subsidiary accounts of the users and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                gridControlList.DataSource = new FixAcc2TypeBLL(unitOfWork).GetFixAcc2ForSearch(StringOrNumeric.String, "ShowAll", 0, "", "", "");
            }
            ClearEditors();
        }

        private void ClearEditors()
        {
            ID = 0;
            lookUpAcc1.EditValue = null;
            txtCode.ResetText();
            txtName.ResetText();
            txtDescription.ResetText();
            lookUpAcc1.Focus();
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
            ID = Convert.ToByte(dgvList.GetFocusedRowCellValue("RowID"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                Fix_Acc2Type acc2 = unitOfWork.FixAcc2Repository.GetById(ID);
                lookUpAcc1.EditValue = acc2.Fix_Acc1_ID;
                txtCode.Text = acc2.RowCode;
                txtName.Text = acc2.RowName;
                txtDescription.Text = acc2.RowDesc;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                FixAcc2TypeBLL fixAcc2TypeBLL = new FixAcc2TypeBLL(unitOfWork);
                Fix_Acc2Type acc2 = ID == 0 ? new Fix_Acc2Type { DefinedBySystem = false } : unitOfWork.FixAcc2Repository.GetById(ID);
                acc2.Fix_Acc1_ID = lookUpAcc1.EditValue == null ? (byte?)null : Convert.ToByte(lookUpAcc1.EditValue);
                acc2.RowCode = txtCode.Text;
                acc2.RowName = txtName.Text;
                acc2.RowDesc = txtDescription.Text;
                result = ID == 0 ? fixAcc2TypeBLL.InsertAcc2Type(acc2) : fixAcc2TypeBLL.UpdateAcc2Type(acc2);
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
            byte id = Convert.ToByte(dgvList.GetFocusedRowCellValue("RowID"));
            bool deleted;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                unitOfWork.FixAcc2Repository.Delete(id);
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            Search();
        }

        /// <summary>
        /// A new account takes the next code under the chosen general account.
        /// </summary>
        private void LookUpAcc1_EditValueChanged(object sender, EventArgs e)
        {
            if (ID != 0 || lookUpAcc1.EditValue == null)
                return;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                txtCode.Text = new FixAcc2TypeBLL(unitOfWork).GenerateCode(Convert.ToByte(lookUpAcc1.EditValue)).ToString();
            }
        }
    }
}
