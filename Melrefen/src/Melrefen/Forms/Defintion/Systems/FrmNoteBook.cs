/*
 * The note book: dated notes listed, added, edited and deleted through the note repository.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen.Forms.Defintion
{
    public partial class FrmNoteBook : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the note being edited; 0 while a new one is entered.
        /// </summary>
        private long ID;

        public FrmNoteBook()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each time the form opens it loads the grid and puts the editors into new-note mode.
        /// </summary>
        private void FrmNoteBook_Load(object sender, EventArgs e)
        {

            Search();
        }

        /// <summary>
        /// Lists every note and readies the editors for a new one, dated today.
        /// </summary>
        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The list is materialized with ToList before the unit of work is disposed, so the
                // grid never queries a closed context.
                gridControlList.DataSource = unitOfWork.NoteBookRepository.Get().ToList();
            }
            // Clearing after the list is loaded means every successful save also leaves the form
            // ready for a new note.
            ClearEditors();
        }

        private void ClearEditors()
        {
            // BtnSave_Click reads ID == 0 as "insert a new note"; any other value means "update
            // that RowID".
            ID = 0;
            txtNote.ResetText();
            // A new note defaults to today's date, held as Shamsi text in the same form that FDate
            // stores.
            txtDate.Text = Converting.ToShamsi(DateTime.Now);
            txtDescription.ResetText();
            checkIsActive.Checked = true;
            txtNote.Focus();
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
            // With an empty grid there is no focused row to read, so nothing is loaded.
            if (dgvList.RowCount == 0)
                return;
            ID = Convert.ToInt64(dgvList.GetFocusedRowCellValue("RowID"));
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The note is read again from the repository rather than from the grid row, so the
                // editors show the stored values.
                NoteBook note = unitOfWork.NoteBookRepository.GetById(ID);
                txtNote.Text = note.Note;
                txtDate.Text = note.FDate;
                txtDescription.Text = note.RowDesc;
                checkIsActive.Checked = note.IsActive;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            DBChangesEnum result;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // Only a new note gets the inserting user and stamp; an existing note is fetched
                // through this same unit of work, and its changed fields are saved by it.
                NoteBook note = ID == 0 ? new NoteBook { InsertedBy = Variable.UserId, FDateInsert = Converting.ToShamsi(DateTime.Now), FTimeInsert = DateTime.Now.ToString("HH:mm") } : unitOfWork.NoteBookRepository.GetById(ID);
                note.Note = txtNote.Text;
                note.FDate = txtDate.Text;
                note.RowDesc = txtDescription.Text;
                note.IsActive = checkIsActive.Checked;
                if (ID != 0)
                {
                    note.UpdatedBy = Variable.UserId;
                    note.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                }
                // Only a new note is passed to Insert.
                if (ID == 0)
                    unitOfWork.NoteBookRepository.Insert(note);
                result = unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
            }
            // When a save fails the editors keep what was typed, so the user can retry.
            if (result == DBChangesEnum.Success)
                Search();
            else
                lantanex.Show("خطا در ذخیره اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
        }

        private void BtnDelete_Click(object sender, EventArgs e)
        {
            if (dgvList.RowCount == 0 || lantanex.Show("آیا از حذف مطمئن هستید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) != DialogResult.Yes)
                return;
            // The focused grid row is deleted, which may not be the note loaded in the editors.
            long id = Convert.ToInt64(dgvList.GetFocusedRowCellValue("RowID"));
            bool deleted;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                unitOfWork.NoteBookRepository.Delete(id);
                deleted = unitOfWork.Save();
            }
            if (!deleted)
                lantanex.Show("امکان حذف این ردیف وجود ندارد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            // The grid is refreshed even after a failed delete, and ID is reset to 0.
            Search();
        }
    }
}
