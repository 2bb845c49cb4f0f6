/*
 * Lists the voucher lines of one loan and lets a note be added to each. The constructor stores the
 * loan id, and Load binds the lines whose header is a cash payment document related to that loan.
 * A double click opens FrmAddNote modally and then requeries, so an edited note shows at once;
 * Escape closes the form.
 */
using BLL;
using DBAL;
using DevExpress.XtraEditors;
using Melrefen.Forms.Report.Accounting;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen.Forms.Operation.Financial
{
    /// <summary>
    /// The voucher lines of a loan's instalment receipts; a double click on a line opens its note.
    /// </summary>
    public partial class FinancialDocForLoan : XtraForm
    {
        private long LoanID;

        public FinancialDocForLoan(long loanId)
        {
            InitializeComponent();
            LoanID = loanId;
        }

        private void FinancialDocForLoan_Load(object sender, EventArgs e)
        {
            BindGrid();
        }

        private void BindGrid()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // RowID is projected although its column is hidden, because the double click reads
                // it.
                gridControlDocD.DataSource = unitOfWork.DocDRepository
                    .Get(x => x.DocH.RelateRowID == LoanID && x.DocH.Fix_DocHType_ID == (byte)Enum_DocHType.CashPaymentDoc)
                    .Select(x => new { x.RowID, x.DocH.FDate, x.RowDesc, x.Description, x.BedPrice, x.BesPrice, x.Note }).ToList();
            }
        }

        private void DgvDocD_DoubleClick(object sender, EventArgs e)
        {
            // Skips reading a focused cell when the query returned no lines.
            if (dgvDocD.RowCount == 0)
                return;
            new FrmAddNote(Convert.ToInt64(dgvDocD.GetFocusedRowCellValue("RowID"))).ShowDialog();
            BindGrid();
        }

        private void FinancialDocForLoan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
