/*
 * Builds and posts an opening document from a fixed list of five account-group rows shown in the
 * grid. On load it takes a proposed document number and the list of years. The remainders button
 * fills the rows that have an Acc2TypeID from the chosen year's details, which it keeps in DocDs.
 * The cheque button opens a dialog that shares the two cheque lists. Each change ends in
 * DocumentBalanceChecking, and saving sends DocDs and both cheque lists, not the grid totals, to
 * InsertOpeningDocument under the current year.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using DevComponents.DotNetBar.Validator;
using DevExpress.XtraEditors;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    /// <summary>
    /// The opening document of the financial year: one row per account group with its debtor and
    /// creditor totals. The cheque rows are filled in FrmOpeningDocumentCheque, the persons, bank
    /// accounts, coffers and treasuries can take the remainders of a chosen year; saving posts the
    /// whole document through SimpleDocBLL.InsertOpeningDocument.
    /// </summary>
    public partial class FrmAddOpeningDocument : XtraForm
    {
        public List<ChequePayHModel> ChequePayHForGrid = new List<ChequePayHModel>();
        public List<ChequeRecHModel> ChequeRecHForGrid = new List<ChequeRecHModel>();
        /// <summary>
        /// The grid is bound to this list as it is, and the rows are changed in place, so the grid
        /// is refreshed rather than rebound. The cheque button accepts only the rows with Acc1ID 4
        /// and 6, and the remainders step skips rows whose Acc2TypeID is 0.
        /// </summary>
        public List<OpeningDocumentModel> OpeningDocumentList = new List<OpeningDocumentModel>
        {
            new OpeningDocumentModel { ID = 1, Acc1ID = 3, Acc2TypeID = 1, AccountName = "اشخاص" },
            new OpeningDocumentModel { ID = 2, Acc1ID = 4, AccountName = "اسناد پرداختنی" },
            new OpeningDocumentModel { ID = 3, Acc1ID = 5, Acc2TypeID = 2, AccountName = "بانک" },
            new OpeningDocumentModel { ID = 4, Acc1ID = 6, AccountName = "اسناد دریافتنی" },
            new OpeningDocumentModel { ID = 5, Acc1ID = 7, Acc2TypeID = 3, AccountName = "صندوق و خزانه" },
        };
        /// <summary>
        /// The remainders of persons, bank accounts, coffers and treasuries taken from a year.
        /// </summary>
        List<DocDModel> DocDs = new List<DocDModel>();

        public FrmAddOpeningDocument()
        {
            InitializeComponent();
        }

        private void FrmAddOpeningDocument_Load(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // Proposes the next number for the opening-document type. The user may change it,
                // and a duplicate is only caught on save.
                txtDocNo.Text = new SimpleDocBLL(unitOfWork).GenerateCodeForSimpleDoc((byte)SimpleDocEnum.OpeningDocument).ToString();
                // Projected to RowID and RowName, the names the lookup's ValueMember and
                // DisplayMember expect.
                lookUpFinancialYear.Properties.DataSource = unitOfWork.FinancialYearRepository.Get().Select(x => new { x.RowID, x.RowName }).ToList();
            }
            dtDate.Value = DateTime.Now;
            gridControlDocument.DataSource = OpeningDocumentList;
            DocumentBalanceChecking();
        }

        /// <summary>
        /// Shows the document totals. Every row is posted against the remainders account (9), so
        /// the difference is what that account takes.
        /// </summary>
        public void DocumentBalanceChecking()
        {
            // Needed because the grid shows the same list whose rows were changed in place.
            dgvDocument.RefreshData();
            decimal debtor = OpeningDocumentList.Sum(x => x.TotalDebtorPrice);
            decimal creditor = OpeningDocumentList.Sum(x => x.TotalCreditorPrice);
            labelTotalDebtor.Text = debtor.ToString("N0");
            labelTotalCreditor.Text = creditor.ToString("N0");
            // Math.Abs hides which side is larger: debtor 1,500,000 with creditor 1,200,000 shows
            // 300,000, and the reverse amounts show the same.
            labelDifference.Text = Math.Abs(debtor - creditor).ToString("N0");
        }

        private void BtnCheques_Click(object sender, EventArgs e)
        {
            // With no focused row the value is null, and Convert gives 0, which leads to the
            // message below.
            short acc1Id = Convert.ToInt16(dgvDocument.GetFocusedRowCellValue("Acc1ID"));
            if (acc1Id != 4 && acc1Id != 6)
            {
                lantanex.Show("ردیف چک‌های پرداختنی یا دریافتنی را انتخاب کنید", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                return;
            }
            FrmOpeningDocumentCheque frm = new FrmOpeningDocumentCheque(this, null, 1)
            {
                Text = acc1Id == 4 ? "چک‌های پرداختنی سند افتتاحیه" : "چک‌های دریافتنی سند افتتاحیه"
            };
            frm.ChequeTypes = acc1Id == 4 ? FrmOpeningDocumentCheque.ChequeType.ChequePay : FrmOpeningDocumentCheque.ChequeType.ChequeRec;
            // The same list objects are handed over, so cheques added in the dialog are the ones
            // BtnSave_Click later posts.
            frm.ChequePayHForGrid = ChequePayHForGrid;
            frm.ChequeRecHForGrid = ChequeRecHForGrid;
            frm.ShowDialog();
        }

        /// <summary>
        /// Takes the remainders of the chosen year as this document's person, bank account,
        /// coffer and treasury rows.
        /// </summary>
        private void BtnRemainders_Click(object sender, EventArgs e)
        {
            // The field is marked red, and LeaveHighlight clears the mark when focus leaves it.
            if (lookUpFinancialYear.EditValue == null)
            {
                highlighter1.SetHighlightColor(lookUpFinancialYear, eHighlightColor.Red);
                return;
            }
            short financialYearId = Convert.ToInt16(lookUpFinancialYear.EditValue);
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                DocDBLL docDBLL = new DocDBLL(unitOfWork);
                // Replaces the previous DocDs rather than adding to it, so pressing again with
                // another year swaps the remainders.
                DocDs = docDBLL.GetDocDForOpeningDocument(financialYearId, 1, 1, 1)
                    .Concat(docDBLL.GetDocDForOpeningDocument(financialYearId, 2, 0, 1))
                    .Concat(docDBLL.GetDocDForOpeningDocument(financialYearId, 3, 0, 1))
                    .Concat(docDBLL.GetDocDForOpeningDocument(financialYearId, 5, 0, 1)).ToList();
            }
            foreach (OpeningDocumentModel row in OpeningDocumentList.Where(x => x.Acc2TypeID != 0))
            {
                // The row with Acc2TypeID 3 also takes details of type 5. For example, a type 3
                // detail with BedPrice 100 and a type 5 detail with BedPrice 200 give that row a
                // debtor total of 300.
                var docDs = DocDs.Where(x => x.Acc2TypeID == row.Acc2TypeID || (row.Acc2TypeID == 3 && x.Acc2TypeID == 5)).ToList();
                // The totals are assigned, not added, so they always reflect the last year taken.
                row.TotalDebtorPrice = docDs.Sum(x => x.BedPrice);
                row.TotalCreditorPrice = docDs.Sum(x => x.BesPrice);
            }
            DocumentBalanceChecking();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // F2 comes through PerformClick, so the keyboard path passes the same checks.
            if (!long.TryParse(txtDocNo.Text, out long docNo) || dtDate.Value == null)
            {
                highlighter1.SetHighlightColor(txtDocNo, eHighlightColor.Red);
                return;
            }
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The document belongs to the current year in Variable, not to the year the
                // remainders came from. DocPrice takes only the debtor sum.
                SimpleDoc simpleDoc = new SimpleDoc
                {
                    Branch_ID = Variable.BranchID,
                    Fix_SimpleDocType_ID = (byte)SimpleDocEnum.OpeningDocument,
                    FinancialYear_ID = Variable.FinancialYearID,
                    Fix_RecordStatusType_ID = 1,
                    DocNo = docNo,
                    DocPrice = OpeningDocumentList.Sum(x => x.TotalDebtorPrice),
                    FDate = Converting.ToShamsi(dtDate.Value.Value),
                    MDate = dtDate.Value,
                    RowDesc = txtDescription.Text,
                    InsertedBy = Variable.UserId,
                    FDateInsert = Converting.ToShamsi(DateTime.Now),
                    FTimeInsert = DateTime.Now.ToString("HH:mm"),
                    InsertServerDateTime = DateTime.Now,
                    RowUpdateVersion = 1,
                    UniqueIdentifierValue = Guid.NewGuid()
                };
                // Estates, capital and goods stock go as empty lists, so this form posts none of
                // them.
                DBChangesEnum result = new SimpleDocBLL(unitOfWork).InsertOpeningDocument(simpleDoc, DocDs, ChequePayHForGrid, ChequeRecHForGrid,
                    new List<EstateModel>(), new List<CapitalOpeningDocument>(), new List<GoodStockReport>(), Variable.FinancialYearID);
                // The form stays open, so the number can be changed and saved again.
                if (result == DBChangesEnum.RepeatCode)
                {
                    lantanex.Show("شماره سند تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }
                if (result != DBChangesEnum.Success)
                {
                    lantanex.Show("ثبت سند انجام نشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }
            }
            // Reached only on Success, after the unit of work has been disposed.
            lantanex.Show("سند افتتاحیه ثبت شد", "", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
            Close();
        }

        private void LeaveHighlight(object sender, EventArgs e)
        {
            // Wired to the document number and year fields to remove the red mark set by the
            // checks.
            highlighter1.SetHighlightColor((Control)sender, eHighlightColor.None);
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FrmAddOpeningDocument_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set, so these keys reach the form even while a child control has
            // focus.
            switch (e.KeyCode)
            {
                case Keys.F2:
                    btnSave.PerformClick();
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }
    }
}
