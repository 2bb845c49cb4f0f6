/*
 * Shows, for a chosen financial year, the rows from four DocDBLL queries together in one grid,
 * with the debtor and creditor columns summed below it. Load fills the year list, selects the
 * current year and runs Search. The Go button runs Search again for whichever year is then
 * selected.
 */
using BLL;
using DBAL;
using DevExpress.XtraEditors;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    /// <summary>
    /// The closing rows of a financial year: the remainders of persons, bank accounts, coffers and
    /// treasuries, each on the side that closes it (DocDBLL.GetDocDForOpeningDocument with a
    /// closing document type).
    /// </summary>
    public partial class FrmEndingDocuments : XtraForm
    {
        public FrmEndingDocuments()
        {
            InitializeComponent();
        }

        private void FrmEndingDocuments_Load(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                lookUpFinancialYear.Properties.DataSource = unitOfWork.FinancialYearRepository.Get().Select(x => new { x.RowID, x.RowName }).ToList();
            }
            // Search reads this value, so it has to be set before the call below.
            lookUpFinancialYear.EditValue = (int)Variable.FinancialYearID;
            Search();
        }

        private void Search()
        {
            // A null edit value converts to 0, so when no year is chosen the queries run for year
            // 0 instead of failing.
            short financialYearId = Convert.ToInt16(lookUpFinancialYear.EditValue);
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                DocDBLL docDBLL = new DocDBLL(unitOfWork);
                // The four calls differ only in their second and third arguments, and the grid
                // shows their rows in call order.
                List<DocDModel> rows = docDBLL.GetDocDForOpeningDocument(financialYearId, 1, 1, 2)
                    .Concat(docDBLL.GetDocDForOpeningDocument(financialYearId, 2, 0, 2))
                    .Concat(docDBLL.GetDocDForOpeningDocument(financialYearId, 3, 0, 2))
                    .Concat(docDBLL.GetDocDForOpeningDocument(financialYearId, 5, 0, 2)).ToList();
                gridControlEnding.DataSource = rows;
                // N0 rounds to whole numbers with group separators, so 1234567.6 shows as
                // 1,234,568 where commas are the separator.
                labelTotalDebtor.Text = rows.Sum(x => x.BedPrice).ToString("N0");
                labelTotalCreditor.Text = rows.Sum(x => x.BesPrice).ToString("N0");
            }
        }

        private void BtnGo_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmEndingDocuments_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Close();
        }
    }
}
