/*
 * General accounts defined by the users (those of the system are not listed): the list of FixAcc1BLL
 * with add and edit through it and delete through the account repository. FixAcc1BLL gives the next code, and
 * refuses a name used twice and a code that is taken or belongs to the system (below 20).
 */
using BLL;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmGeneralAccounts : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the general account being edited; 0 while a new one is entered.
        /// </summary>
        private byte ID;

        public FrmGeneralAccounts()
        {
            InitializeComponent();
        }

        private void FrmGeneralAccounts_Load(object sender, EventArgs e)
        {

            Search();
        }

        /// <summary>
        /// Lists the general accounts of the users and readies the editors for a new one with the next code.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                gridControlList.DataSource = new FixAcc1BLL(unitOfWork).GetFixAcc1ForSearch(StringOrNumeric.String, "ShowAll", 0, "", "", "");
            }
            ClearEditors();
        }

        private void ClearEditors()
        {
            ID = 0;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                txtCode.EditValue = new FixAcc1BLL(unitOfWork).GenerateCode();
            }
            txtName.ResetText();
            txtDescription.ResetText();
            txtCode.Focus();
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
                Fix_Acc1 acc1 = unitOfWork.FixAcc1Repository.GetById(ID);
                txtCode.EditValue = acc1.RowID;
                txtName.Text = acc1.RowName;
                txtDescription.Text = acc1.RowDesc;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                FixAcc1BLL fixAcc1BLL = new FixAcc1BLL(unitOfWork);
                Fix_Acc1 acc1 = ID == 0 ? new Fix_Acc1 {  } : unitOfWork.FixAcc1Repository.GetById(ID);
                if (ID == 0)
                    acc1.RowID = Convert.ToByte(txtCode.EditValue);
                acc1.RowName = txtName.Text;
                acc1.RowDesc = txtDescription.Text;
                result = ID == 0 ? fixAcc1BLL.InsertAcc1(acc1) : fixAcc1BLL.UpdateAcc1(acc1);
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
                unitOfWork.FixAcc1Repository.Delete(id);
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            Search();
        }
    }
}
