/*
 * Cheque books of the bank accounts: the list of ChequeBookBLL with add and edit through it (a name may
 * be used once; the pages are made again from the first serial and the count). Delete removes the book with its
 * pages; a book whose pages are used stays.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmDemandNotePack : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the cheque book being edited; 0 while a new one is entered.
        /// </summary>
        private int ID;

        public FrmDemandNotePack()
        {
            InitializeComponent();
        }

        private void FrmDemandNotePack_Load(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                lookUpBankAccount.Properties.DataSource = new BankAccountBLL(unitOfWork).GetBankAccountByAllConditions("ShowAll", 0, false, "", true);
            }
            Search();
        }

        /// <summary>
        /// Lists the cheque books of every bank account and readies the editors for a new one.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                gridControlList.DataSource = new ChequeBookBLL(unitOfWork).GetChequeBookByAllConditions(StringOrNumeric.String, "ShowAll", 0, "", "", "", 0, null);
            }
            ClearEditors();
        }

        private void ClearEditors()
        {
            ID = 0;
            txtName.ResetText();
            lookUpBankAccount.EditValue = null;
            txtFirstSerial.EditValue = null;
            txtPagesCount.EditValue = null;
            txtDescription.ResetText();
            // A cleared form treats the next save as a new cheque book that starts out active.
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
            // Only the key comes from the grid. The editors are then filled from the stored
            // ChequeBook, and ID stays set so that the next save goes through UpdateChequeBook.
            ID = Convert.ToInt32(dgvList.GetFocusedRowCellValue("ChequeBookID"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                ChequeBook chequeBook = unitOfWork.ChequeBookRepository.GetById(ID);
                txtName.Text = chequeBook.RowName;
                lookUpBankAccount.EditValue = chequeBook.BankAccount_ID;
                txtFirstSerial.EditValue = chequeBook.FrirsPageSerial;
                txtPagesCount.EditValue = chequeBook.PagesCount;
                txtDescription.Text = chequeBook.RowDesc;
                checkIsActive.Checked = chequeBook.IsActive;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                ChequeBookBLL chequeBookBLL = new ChequeBookBLL(unitOfWork);
                // Only a new book gets the branch, the inserting user, and the insert date and
                // HH:mm time. An edited book is loaded again in this same unit of work, so the
                // update works on the stored entity.
                ChequeBook chequeBook = ID == 0 ? new ChequeBook { Branch_ID = Variable.BranchID, InsertedBy = Variable.UserId, FDateInsert = Converting.ToShamsi(DateTime.Now), FTimeInsert = DateTime.Now.ToString("HH:mm") } : unitOfWork.ChequeBookRepository.GetById(ID);
                chequeBook.RowName = txtName.Text;
                // Convert.ToInt32(null) returns 0, so an empty bank account lookup is saved as
                // account 0 and no exception is raised.
                chequeBook.BankAccount_ID = Convert.ToInt32(lookUpBankAccount.EditValue);
                chequeBook.FrirsPageSerial = Convert.ToInt64(txtFirstSerial.EditValue);
                // Convert.ToInt16 throws an OverflowException for a page count above 32767; for
                // example, 40000 pages fails here, before the BLL is reached.
                chequeBook.PagesCount = Convert.ToInt16(txtPagesCount.EditValue);
                chequeBook.RowDesc = txtDescription.Text;
                chequeBook.IsActive = checkIsActive.Checked;
                // An edit records only the updating user and the date, with no update time.
                if (ID != 0)
                {
                    chequeBook.UpdatedBy = Variable.UserId;
                    chequeBook.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                }
                result = ID == 0 ? chequeBookBLL.InsertChequeBook(chequeBook) : chequeBookBLL.UpdateChequeBook(chequeBook);
            }
            // On Success, Search reloads the grid and clears the editors. On RepeatName or an
            // error, the editors keep their values so the user can correct them and save again.
            if (result == DBChangesEnum.Success)
                Search();
            else if (result == DBChangesEnum.RepeatName)
                lantanex.Show("نام تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            else
                lantanex.Show("خطا در ذخیره اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            // The confirmation question is asked only when the grid has rows, because the || stops
            // at an empty list.
            if (dgvList.RowCount == 0 || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            int id = Convert.ToInt32(dgvList.GetFocusedRowCellValue("ChequeBookID"));
            bool deleted;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The pages are queued for removal before their book, and the single Save that
                // follows sends both removals.
                unitOfWork.ChequeBookPageRepository.DeleteRange(unitOfWork.ChequeBookPageRepository.Get(x => x.ChequeBook_ID == id));
                unitOfWork.ChequeBookRepository.Delete(id);
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            // Search runs whether or not the delete succeeded, so the list is reloaded and any
            // half-edited row in the editors is cleared.
            Search();
        }
    }
}
