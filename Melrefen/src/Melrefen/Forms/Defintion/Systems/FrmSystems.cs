/*
 * Systems (the computers that run the program, each in a branch): the list of SystemsBLL with add and
 * edit through it (a name may be used once) and delete through the system repository.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmSystems : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the system being edited; 0 while a new one is entered.
        /// </summary>
        private int ID;

        public FrmSystems()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the branch list before Search, so the default branch that ClearEditors puts in
        /// lookUpBranch can show by its RowName as soon as the form opens.
        /// </summary>
        private void FrmSystems_Load(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                lookUpBranch.Properties.DataSource = new BranchBLL(unitOfWork).GetBranchByAllConditions(StringOrNumeric.String, "ShowAll", 0, "", "", "", true);
            }
            Search();
        }

        /// <summary>
        /// Lists the systems of every branch and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // Each grid row carries a RowID, which the double-click and delete handlers read
                // from the focused row.
                gridControlList.DataSource = new SystemsBLL(unitOfWork).GetSystemsForGrid("ShowAll", 0, "", 0, null);
            }
            ClearEditors();
        }

        private void ClearEditors()
        {
            ID = 0;
            txtName.ResetText();
            // A new system starts in the branch held in Variable.BranchID, and the user may pick
            // another one.
            lookUpBranch.EditValue = Variable.BranchID;
            txtIP.ResetText();
            txtMacAddress.ResetText();
            txtSerial.ResetText();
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
            // With no rows there is no focused row to read, so ID and the editors stay as they
            // were.
            if (dgvList.RowCount == 0)
                return;
            ID = Convert.ToInt32(dgvList.GetFocusedRowCellValue("RowID"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The editors are filled from the stored entity, not from the grid row, so they
                // show every saved field.
                Systems systems = unitOfWork.SystemRepository.GetById(ID);
                txtName.Text = systems.RowName;
                lookUpBranch.EditValue = systems.Branch_ID;
                txtIP.Text = systems.RowIP;
                txtMacAddress.Text = systems.MacAddress;
                txtSerial.Text = systems.Serial;
                checkIsActive.Checked = systems.IsActive;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                SystemsBLL systemsBLL = new SystemsBLL(unitOfWork);
                // An edit reloads the stored entity inside this same unit of work, so its insert
                // stamps are kept and only the editor fields are overwritten. A new entity gets
                // FDateInsert from Converting.ToShamsi and FTimeInsert as a 24-hour HH:mm, such as
                // 14:05.
                Systems systems = ID == 0 ? new Systems { FDateInsert = Converting.ToShamsi(DateTime.Now), FTimeInsert = DateTime.Now.ToString("HH:mm") } : unitOfWork.SystemRepository.GetById(ID);
                systems.RowName = txtName.Text;
                // An empty lookup stores a null Branch_ID; Convert.ToInt32 on null would give 0
                // instead.
                systems.Branch_ID = lookUpBranch.EditValue == null ? (int?)null : Convert.ToInt32(lookUpBranch.EditValue);
                systems.RowIP = txtIP.Text;
                systems.MacAddress = txtMacAddress.Text;
                systems.Serial = txtSerial.Text;
                systems.IsActive = checkIsActive.Checked;
                // Only an edit stamps FDateUpdate; an insert leaves it unset.
                if (ID != 0)
                {
                    systems.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                }
                // SaveResult must run here, on the unit of work that holds the changes, before the
                // using block disposes it.
                result = ID == 0 ? SaveResult(systemsBLL.InsertSystems(systems), unitOfWork) : SaveResult(systemsBLL.UpdateSystems(systems), unitOfWork);
            }
            // Success runs Search, which resets ID to 0. On a failure the input and ID are kept,
            // so the user can correct them and save again.
            if (result == DBChangesEnum.Success)
                Search();
            else if (result == DBChangesEnum.RepeatName)
                lantanex.Show("نام تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            else
                lantanex.Show("خطا در ذخیره اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // Because the check short-circuits, an empty grid returns before any confirmation is
            // asked.
            if (dgvList.RowCount == 0 || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            int id = Convert.ToInt32(dgvList.GetFocusedRowCellValue("RowID"));
            bool deleted;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                unitOfWork.SystemRepository.Delete(id);
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            // Search runs whether or not the delete worked, so an edit in progress is cleared as
            // well.
            Search();
        }

        /// <summary>
        /// SystemsBLL checks the name and leaves the writing to its caller.
        /// </summary>
        private static DBChangesEnum SaveResult(DBChangesEnum result, UnitOfWork unitOfWork)
        {
            // A RepeatName result comes back unchanged and nothing is saved, so the caller shows
            // its own message for it.
            if (result != DBChangesEnum.Success)
                return result;
            // If the checks passed but Save returns false, the result becomes Error.
            return unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }
    }
}
