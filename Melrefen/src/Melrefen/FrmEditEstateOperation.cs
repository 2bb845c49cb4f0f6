/*
 * Lists estate purchase or sale documents in a date range and opens the focused one for editing.
 * Load sets a default range of the past month and the first kind before its first Search, which
 * rebuilds the grid on every call.
 */
using BLL;
using DBAL;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Melrefen
{
    /// <summary>
    /// The estate purchase or sale documents of a date range; a document opens for editing in
    /// FrmEstateOperation, which refreshes this list after saving.
    /// </summary>
    public partial class FrmEditEstateOperation : XtraForm
    {
        public FrmEditEstateOperation()
        {
            InitializeComponent();
        }

        private void FrmEditEstateOperation_Load(object sender, EventArgs e)
        {
            dtFrom.Value = DateTime.Now.AddMonths(-1);
            dtTo.Value = DateTime.Now;
            cboType.SelectedIndex = 0;
            Search();
        }

        public void Search()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The combo index is shifted by one, so the first kind is sent as 1 and the second
                // as 2. An empty date picker falls back to now, and each search uses its own unit
                // of work.
                gridControlEhDocH.DataSource = new EhDocHBLL(unitOfWork).GetEhDocHForGrid(StringOrNumeric.String, "0", 0, "", "", "",
                    dtFrom.Value ?? DateTime.Now, dtTo.Value ?? DateTime.Now, (short)(cboType.SelectedIndex + 1));
            }
        }

        private void BtnGo_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void BtnEdit_Click(object sender, EventArgs e)
        {
            // With no rows there is no focused RowID to read, so nothing opens.
            if (dgvEhDocH.RowCount == 0)
                return;
            // The kind uses the same +1 shift as Search. The form opens modeless, so several
            // editors can be open at once.
            FrmEstateOperation frm = new FrmEstateOperation(Convert.ToInt32(dgvEhDocH.GetFocusedRowCellValue("RowID")), this, (byte)(cboType.SelectedIndex + 1))
            {
                Text = cboType.SelectedIndex == 0 ? "ویرایش خرید اموال" : "ویرایش فروش اموال"
            };
            frm.Show();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmEditEstateOperation_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F3:
                    btnEdit.PerformClick();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
    }
}
