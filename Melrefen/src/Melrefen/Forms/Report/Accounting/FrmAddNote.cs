/*
 * Edits the note of one document line: the constructor keeps its RowID, Load fills the memo box
 * with that row's Note, and saving fetches the row again through the same UnitOfWork, copies the
 * box text into Note, saves and closes the form.
 */
using DBAL;
using DevExpress.XtraEditors;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen.Forms.Report.Accounting
{
    public partial class FrmAddNote : DevExpress.XtraEditors.XtraForm
    {
        UnitOfWork UnitOfWork = new UnitOfWork();
        long docid;
        public FrmAddNote(long Did)
        {
            InitializeComponent();
            docid = Did;
        }

        private void btnSaveAndExit_Click(object sender, EventArgs e)
        {
            var item = UnitOfWork.DocDRepository.Get(x => x.RowID == docid).FirstOrDefault();
            item.Note = lbldesc.Text;
            UnitOfWork.Save();
            this.Close();
        }

        private void FrmAddNote_Load(object sender, EventArgs e)
        {

            var item = UnitOfWork.DocDRepository.Get(x => x.RowID == docid).FirstOrDefault();
            lbldesc.Text = item.Note;

        }

        private void FrmAddNote_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F3)
            {
                // KeyPreview lets the form catch F3 even while the memo box has focus.
                btnSaveAndExit_Click(sender, e);
            }
        }
    }
}
