/*
 * Covers cheque printing across two screens. A new print pattern is inserted and opened in the
 * pattern screen's designer, where the report must have a data source named list. Saving from the
 * designer must store a print file on the pattern. FrmPrintDemand is then printed first with
 * nothing entered, which must raise the single message, and then with pattern, price, payee and
 * national code filled in. The single row of the printed list table is checked field by field.
 * Dialogs.Answering runs an action, passes the form it opens to the callback, and gathers shown
 * messages into the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DBAL;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Melrefen.Forms.Defintion;
using Melrefen.Forms.Document;
using Melrefen.Tests.BLL;
using Melrefen.Tests.Financial;
using Xunit;

namespace Melrefen.Tests.Documents
{
    /// <summary>
    /// Cheque printing: a pattern's page designed from the patterns screen, then a cheque printed on
    /// it from FrmPrintDemand (PrintClass.ChequePrint).
    /// </summary>
    public class PrintDemandTests
    {
        public PrintDemandTests()
        {
            Program.OpenSession();
        }

        [Fact]
        public void PrintDemand_FillsTheDesignedPatternWithTheCheque()
        {
            var pattern = new TR_ChequePrintPattern { RowName = "الگو " + BllRows.NewNumber(), PageWidth = 200, PageHeight = 90, IsActive = true };
            using (var unitOfWork = new UnitOfWork())
            {
                unitOfWork.ChequePrintPatternRepository.Insert(pattern);
                unitOfWork.Save();
            }
            var messages = new List<string>();
            bool designed = false;
            using (var patterns = new FrmPatternPrintDemandNote())
            {
                patterns.Show();
                var list = Dialogs.Field<GridView>(patterns, "dgvList");
                // Focuses the grid row of the new pattern, found by its RowID, so that the design
                // button acts on it.
                list.FocusedRowHandle = Enumerable.Range(0, list.RowCount).Single(i => Convert.ToInt64(list.GetRowCellValue(i, "RowID")) == pattern.RowID);
                Dialogs.Answering(() => Dialogs.Call(patterns, "BtnDesign_Click"), form =>
                {
                    // Read inside the callback while the designer is open, and asserted after the
                    // patterns screen is disposed.
                    designed = Dialogs.Field<Stimulsoft.Report.Design.StiDesignerControl>(form, "stiDesignerControl1").Report.DataSources.Any(x => x.TableName == "list");
                    Dialogs.Field<SimpleButton>(form, "btnSaveAndExit").PerformClick();
                }, messages);
            }
            using (var unitOfWork = new UnitOfWork())
                Assert.NotNull(unitOfWork.ChequePrintPatternRepository.GetById(pattern.RowID).PrintFile);
            Assert.True(designed);

            IList<DataTable> printed = null;
            using (var frm = new FrmPrintDemand())
            {
                frm.Show();
                // This first print has no pattern or price; any form it opens is simply closed.
                Dialogs.Answering(() => Dialogs.Call(frm, "BtnPrint_Click"), form => form.Close(), messages);
                Dialogs.Field<LookUpEdit>(frm, "lookUpPattern").EditValue = pattern.RowID;
                Dialogs.Field<TextEdit>(frm, "txtPrice").Text = "1500";
                Dialogs.Field<TextEdit>(frm, "txtPayTo").Text = "علی رضایی";
                Dialogs.Field<TextEdit>(frm, "txtNationalCode").Text = "0012345678";
                Dialogs.Answering(() => Dialogs.Call(frm, "BtnPrint_Click"), form =>
                {
                    printed = ((FrmShowReports)form).stiViewerControl1.Report.DataSources;
                    form.Close();
                }, messages);
            }
            // Only the empty print adds a message; the filled-in print adds none.
            Assert.Equal(new[] { "الگو و مبلغ چک را وارد کنید" }, messages);
            DataRow cheque = printed.Single(x => x.TableName == "list").Rows.Cast<DataRow>().Single();
            Assert.Equal("علی رضایی", cheque["PayTo"]);
            Assert.Equal("0012345678", cheque["NationalCode"]);
            // The price goes into the table as the typed text, and StringPrice holds it in words,
            // of which only the start is checked.
            Assert.Equal("1500", cheque["NumericPrice"]);
            Assert.StartsWith("یک هزار و پانصد", (string)cheque["StringPrice"]);
        }
    }
}
