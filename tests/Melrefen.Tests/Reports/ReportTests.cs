/*
 * Drives the report, import, report template, invoice print, memory history, grid setting and
 * mobile number screens as a user would. It then checks the grids, messages, saved rows or printed
 * files that the screens produce. Tests build their data with BllRows in their own UnitOfWork, and
 * NewNumber makes names and codes unique, so rows from earlier runs do not collide. Screens.Field
 * reaches a form's named controls. Screens.Answering runs an action, lets a callback handle the
 * form it opens and records the message texts into the shared messages list. Afterwards, fresh
 * UnitOfWork instances read back what the screens saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BLL;
using DBAL;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Melrefen.Forms.Options;
using Melrefen.Forms.Report.Factors;
using Melrefen.Tests.BLL;
using Models;
using Stimulsoft.Report;
using Xunit;

namespace Melrefen.Tests.Reports
{
    /// <summary>
    /// The report, import and mobile-number screens driven as a user drives them, on the
    /// session Program opens (user 2, branch 1, financial year 5).
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// xUnit creates a new instance per test, so this list only holds the messages of the
        /// running test, and the exact-match assertions on it stay valid.
        /// </summary>
        private readonly List<string> messages = new List<string>();

        public ReportTests()
        {
            Program.OpenSession();
        }

        /// <summary>
        /// Presses a named SimpleButton through PerformClick, which raises the same Click event a
        /// user's press does.
        /// </summary>
        private static void Click(object owner, string button)
        {
            Screens.Field<SimpleButton>(owner, button).PerformClick();
        }

        [Fact]
        public void GoodsCardex_AfterABuyAndASale_ShowsBothMovementsAndTheRunningStock()
        {
            int goodId;
            using (var unitOfWork = new UnitOfWork())
            {
                var good = BllRows.NewGood(unitOfWork, 100, 150);
                goodId = good.RowID;
                var person = BllRows.NewPerson(unitOfWork);
                var whDocHBLL = new WhDocHBLL(unitOfWork);
                // The purchase invoice is 10 units at 100, for a total of 1000. The sale below is
                // 3 units at 150, for a total of 450. Each header total matches its line's
                // quantity times price.
                Assert.Equal(DBChangesEnum.Success, whDocHBLL.InsertWhDocH(BllRows.NewInvoice(1, person.RowID, 1000, 0), new List<GoodModel> { BllRows.Line(good, 10, 100) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Purchase));
                Assert.Equal(DBChangesEnum.Success, whDocHBLL.InsertWhDocH(BllRows.NewInvoice(21, person.RowID, 450, 0), new List<GoodModel> { BllRows.Line(good, 3, 150) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Sale));
            }

            using (var cardex = new FrmCardxGood(goodId))
            {
                cardex.Show();
                Click(cardex, "ButtonShowAll");

                var rows = (List<WhDocDModel>)Screens.Field<DevExpress.XtraGrid.GridControl>(cardex, "gridControlCardex").DataSource;
                // The cardex has exactly three rows in this order: the previous-turnover row, then
                // the purchase, then the sale.
                Assert.Equal(new[] { "گردش قبلی", "فاکتور خرید", "فاکتور فروش" }, rows.Select(x => x.WhDocHType));
                Assert.Equal(new decimal[] { 0, 10, 0 }, rows.Select(x => x.Input));
                Assert.Equal(new decimal[] { 0, 0, 3 }, rows.Select(x => x.Output));
                // The running balance is 0, then 0 + 10 = 10, then 10 − 3 = 7.
                Assert.Equal(new decimal[] { 0, 10, 7 }, rows.Select(x => x.AccountBalance));
            }
        }

        [Fact]
        public void GoodImport_FromAnXlsx_SavesEachGoodWithItsOpeningStock_AndGivesARowWithoutCodeASystemCode()
        {
            string name = "کالای وارده " + BllRows.NewNumber();
            string code = BllRows.NewNumber().ToString();
            // The sheet's columns are code, name, unit id, three prices and opening stock. The
            // second row has an empty code and no stock.
            string file = Screens.Xlsx(
                new object[] { code, name + " الف", 1, 200, 260, 280, 4 },
                new object[] { "", name + " ب", 3, 50, 70, 80, 0 });

            using (var import = new GoodImport())
            {
                import.Show();
                // The file path is written straight into the label instead of being picked in a
                // dialog. simpleButton1 is then pressed before the save, as a user does.
                Screens.Field<Control>(import, "lblexcelfile").Text = file;
                Click(import, "simpleButton1");
                // The callback closes the result form, and its text is recorded in messages.
                Screens.Answering(() => Click(import, "btnSaveAndExit"), form => form.Close(), messages);
            }

            Assert.Equal(new[] { "عملیات با موفقیت انجام شد" }, messages);
            using (var unitOfWork = new UnitOfWork())
            {
                var first = unitOfWork.GoodRepository.Get(x => x.RowName == name + " الف").Single();
                Assert.Equal(code, first.RowCode);
                Assert.Equal(1, first.Main_MeasureUnit_ID);
                var stock = unitOfWork.WhDocDRepository.Get(x => x.Good_ID == first.RowID).Single();
                // The good with a stock of 4 gets exactly one warehouse line, of document type 6
                // with an input of 4. The second good, with a stock of 0, gets no line at all.
                Assert.Equal(6, stock.WhDocH.Fix_WhDocType2_ID);
                Assert.Equal(4, stock.InputValue);

                var second = unitOfWork.GoodRepository.Get(x => x.RowName == name + " ب").Single();
                // The row with an empty code is saved with "1000" as its code. Its unit column of
                // 3 becomes its main measure unit.
                Assert.Equal("1000", second.RowCode);
                Assert.Equal(3, second.Main_MeasureUnit_ID);
                Assert.False(unitOfWork.WhDocDRepository.Get(x => x.Good_ID == second.RowID).Any());
            }
        }

        [Fact]
        public void GoodImport_SkipsAHeaderRowAsAnError_AndGivesARepeatedCodeItsOwnCode()
        {
            string name = "کالای تکراری " + BllRows.NewNumber();
            string code = BllRows.NewNumber().ToString();
            // The first row has text in every column, like a header row. The other two rows share
            // one code.
            string file = Screens.Xlsx(
                new object[] { "کد", "نام", "واحد", "خرید", "فروش", "مصرف", "موجودی" },
                new object[] { code, name + " الف", 1, 200, 260, 280, 0 },
                new object[] { code, name + " ب", 1, 300, 360, 380, 0 });

            using (var import = new GoodImport())
            {
                import.Show();
                Screens.Field<Control>(import, "lblexcelfile").Text = file;
                Click(import, "simpleButton1");
                Screens.Answering(() => Click(import, "btnSaveAndExit"), form => form.Close(), messages);
            }

            // The single message starts with a new line and names the rejected row by its name and
            // code cells, around the error text. The two data rows are still saved.
            Assert.Equal(Environment.NewLine + "نام---خطا در ثبت---کد", messages.Single());
            using (var unitOfWork = new UnitOfWork())
            {
                Assert.Equal(code, unitOfWork.GoodRepository.Get(x => x.RowName == name + " الف").Single().RowCode);
                // The repeated code gets "1" appended. For example, 4711 becomes 47111.
                Assert.Equal(code + "1", unitOfWork.GoodRepository.Get(x => x.RowName == name + " ب").Single().RowCode);
            }
        }

        [Fact]
        public void PersonImport_FromAnXlsx_SavesAPersonWithItsOpeningBalance_AndRefusesARowWhoseCodeIsTaken()
        {
            string name = "شخص وارده " + BllRows.NewNumber();
            string taken;
            using (var unitOfWork = new UnitOfWork())
            {
                taken = BllRows.NewPerson(unitOfWork).RowCode;
            }
            // The sixth column, 1200, becomes the person's opening balance. The second row reuses
            // a person code that already exists.
            string file = Screens.Xlsx(
                new object[] { BllRows.NewNumber().ToString(), name, "حسن", "09120000001", "", 1200, 0 },
                new object[] { taken, name + " تکراری", "", "09120000002", "", 0, 0 });

            using (var import = new PersonImport())
            {
                import.Show();
                Screens.Field<Control>(import, "lblexcelfile").Text = file;
                Click(import, "simpleButton1");
                Screens.Field<CheckEdit>(import, "kod").Checked = true;
                Screens.Field<CheckEdit>(import, "selmevex").Checked = true;
                Screens.Answering(() => Click(import, "btnSaveAndExit"), form => form.Close(), messages);
            }

            // Only one error is reported, and it belongs to the row with the taken code. The first
            // row is saved anyway.
            Assert.Equal(new[] { "خطا در ثبت عملیات" }, messages);
            using (var unitOfWork = new UnitOfWork())
            {
                var person = unitOfWork.PersonRepository.Get(x => x.RowName == name).Single();
                Assert.Equal(1200, person.RemainderTot);
                Assert.Equal(2, person.Fix_PersonRemainderType_ID);
                // These are the voucher lines of type-15 documents that relate to the person. The
                // person's line carries 1200 in BedPrice, and the BesPrice values of all lines add
                // up to the same 1200.
                var lines = unitOfWork.DocDRepository.Get(x => x.DocH.RelateRowID == person.RowID && x.DocH.Fix_DocHType_ID == 15).ToList();
                Assert.Equal(1200, lines.Single(x => x.Acc2RowID == person.RowID).BedPrice);
                Assert.Equal(1200, lines.Sum(x => x.BesPrice));
                Assert.False(unitOfWork.PersonRepository.Get(x => x.RowName == name + " تکراری").Any());
            }
        }

        [Fact]
        public void OpeningBalanceImport_FromAnXlsx_GivesAKnownPersonItsBalanceVoucher_AndSkipsAnUnknownCode()
        {
            Person person;
            using (var unitOfWork = new UnitOfWork())
            {
                person = BllRows.NewPerson(unitOfWork);
            }
            string unknown = "x" + BllRows.NewNumber();
            // The sheet holds a code, a name and two amounts. The known person gets 0 and 700. The
            // unknown code gets 300 and 0.
            string file = Screens.Xlsx(
                new object[] { person.RowCode, person.RowName, 0, 700 },
                new object[] { unknown, "ناشناس", 300, 0 });

            using (var import = new Excelimport())
            {
                import.Show();
                Screens.Field<Control>(import, "lblexcelfile").Text = file;
                Click(import, "simpleButton1");
                // No Answering wraps this save, so the import must finish without opening a form
                // that needs handling.
                Click(import, "btnSaveAndExit");
            }

            using (var unitOfWork = new UnitOfWork())
            {
                Assert.Equal(700, unitOfWork.PersonRepository.GetById(person.RowID).RemainderTot);
                var lines = unitOfWork.DocDRepository.Get(x => x.DocH.RelateRowID == person.RowID && x.DocH.Fix_DocHType_ID == 15).ToList();
                // The 700 comes out as the person's BesPrice line and as the BedPrice of the line
                // with Fix_Acc1_ID 9. It also becomes the person's remainder.
                Assert.Equal(700, lines.Single(x => x.Acc2RowID == person.RowID).BesPrice);
                Assert.Equal(700, lines.Single(x => x.Fix_Acc1_ID == 9).BedPrice);
                // The unknown code does not create a person.
                Assert.Null(unitOfWork.PersonRepository.GetPersonByRowCode(unknown));
            }
        }

        [Fact]
        public void ReportTemplate_AddedEditedDesignedAndPrinted_ShowsTheScreensRows()
        {
            string formName = "FrmTest" + BllRows.NewNumber();
            var rows = new List<GoodReport> { new GoodReport { Name = "قند", Barcode = "7101" }, new GoodReport { Name = "نمک", Barcode = "7102" } };
            var header = new GoodReport { Name = "سربرگ" };
            IList<DataTable> printed = null;
            bool designed = false;

            // Templates are stored by the form name given here. The unique name keeps the lookups
            // below limited to this test's template.
            using (var report = new FrmOtherReport(formName, rows, header))
            {
                report.Show();
                var menu = Screens.Field<UserControlreport>(report, "userControlUsers1");
                // The steps run as add, edit, design, then print. Each later step works on the
                // template that the add created, so the stored name is the edited one.
                Screens.Answering(() => menu.barButtonAdd.PerformClick(), form =>
                {
                    Screens.Field<TextEdit>(form, "txtName").Text = "کاردکس";
                    Click(form, "btnSaveAndExit");
                }, messages);
                Screens.Answering(() => menu.barButtonEdit.PerformClick(), form =>
                {
                    Screens.Field<TextEdit>(form, "txtName").Text = "کاردکس کالا";
                    Click(form, "btnSaveAndExit");
                }, messages);
                Screens.Answering(() => menu.editreport.PerformClick(), form =>
                {
                    // The designer's report holds the screen's rows as a data source named "data".
                    designed = Screens.Field<Stimulsoft.Report.Design.StiDesignerControl>(form, "stiDesignerControl1").Report.DataSources.Any(x => x.TableName == "data");
                    Click(form, "btnSaveAndExit");
                }, messages);
                Screens.Answering(() => menu.print.PerformClick(), form =>
                {
                    // The data sources are captured before the viewer is closed, while its report
                    // is still loaded.
                    printed = ((FrmShowReports)form).stiViewerControl1.Report.DataSources;
                    form.Close();
                }, messages);
            }

            using (var unitOfWork = new UnitOfWork())
            {
                var saved = unitOfWork.OtherReportsRepository.GetReportByForm(formName).Single();
                Assert.Equal("کاردکس کالا", saved.RowName);
                Assert.NotNull(saved.reportfile);
            }
            Assert.True(designed);
            // The printed Data table holds the two given rows in their order. The Header table
            // holds the separate header row.
            Assert.Equal(new[] { "قند", "نمک" }, printed.Single(x => x.TableName == "Data").Rows.Cast<DataRow>().Select(x => x["Name"]));
            Assert.Equal("سربرگ", printed.Single(x => x.TableName == "Header").Rows[0]["Name"]);
        }

        [Fact]
        public void ReportTemplate_DeletedAfterTheQuestion_LeavesTheScreensList()
        {
            string formName = "FrmTest" + BllRows.NewNumber();
            using (var unitOfWork = new UnitOfWork())
            {
                // The template is stored with an empty byte array as its report file.
                unitOfWork.OtherReportsRepository.Insert(new OtherReport { RowName = "حذفی", uniquename = formName, reportfile = new byte[0] });
                Assert.True(unitOfWork.Save());
            }

            using (var report = new FrmOtherReport(formName, new List<GoodReport>()))
            {
                report.Show();
                // The delete first asks a confirmation question. Closing that form is enough for
                // the deletion to go ahead, as the grid and database checks below show.
                Screens.Answering(() => Screens.Field<UserControlreport>(report, "userControlUsers1").barButtonDelete.PerformClick(), form => form.Close(), messages);
                Assert.Equal(0, Screens.Field<DevExpress.XtraGrid.Views.Grid.GridView>(report, "dgvReport").RowCount);
            }

            Assert.Equal(new[] { "آیا از حذف این رکورد مطمئن هستید؟" }, messages);
            using (var unitOfWork = new UnitOfWork())
            {
                Assert.Empty(unitOfWork.OtherReportsRepository.GetReportByForm(formName));
            }
        }

        [Fact]
        public void InvoiceFormat_EditedInTheDesigner_GetsTheInvoiceSourcesOfItsSection_AndKeepsItsTemplate()
        {
            // These three bytes serve as a marker. The final assertion checks that the stored
            // template is unchanged after the designer saves.
            byte[] template = { 1, 2, 3 };
            short reportId;
            using (var unitOfWork = new UnitOfWork())
            {
                var fixReport = new Fix_Reports { RowName = "قالب آزمون " + BllRows.NewNumber(), ReportFile = template, sectionid = 2, Branch_id = 1 };
                unitOfWork.FixReportsRepository.Insert(fixReport);
                Assert.True(unitOfWork.Save());
                reportId = fixReport.RowID;
            }
            List<string> sources = null;

            using (var formats = new FrmEditFormatReporting())
            {
                formats.Show();
                // The section combo's second item (sale invoices) lists section 2.
                Screens.Field<ComboBoxEdit>(formats, "cboReportSection").SelectedIndex = 1;
                var grid = Screens.Field<DevExpress.XtraGrid.Views.Grid.GridView>(formats, "dgvFormatReporting");
                // Single over the grid row indices focuses the row whose RowID is the inserted
                // format. It fails if the format is not listed under section 2.
                grid.FocusedRowHandle = Enumerable.Range(0, grid.RowCount).Single(i => Convert.ToInt16(grid.GetRowCellValue(i, "RowID")) == reportId);
                Screens.Answering(() => Screens.Field<UserControlTopMenu>(formats, "userControlTopMenu1").BarButtonEdit.PerformClick(), form =>
                {
                    sources = Screens.Field<Stimulsoft.Report.Design.StiDesignerControl>(form, "stiDesignerControl1").Report.DataSources.Select(x => x.TableName).ToList();
                    Click(form, "btnSaveAndExit");
                }, messages);
            }

            // The designer receives the invoice data sources under lower-case names.
            Assert.Contains("invoiceheader", sources);
            Assert.Contains("subinvoice", sources);
            using (var unitOfWork = new UnitOfWork())
            {
                // Saving from the designer leaves the stored bytes equal to { 1, 2, 3 }.
                Assert.Equal(template, unitOfWork.FixReportsRepository.GetById(reportId).ReportFile);
            }
        }

        [Fact]
        public void InvoicePrint_WithoutPreview_PrintsTheInvoiceThroughItsFixReportsRow()
        {
            int whDocHId;
            string goodName;
            using (var unitOfWork = new UnitOfWork())
            {
                var good = BllRows.NewGood(unitOfWork, 100, 250);
                good.RowName = "کالای چاپی " + BllRows.NewNumber();
                goodName = good.RowName;
                var whDocH = BllRows.NewInvoice(21, BllRows.NewPerson(unitOfWork).RowID, 500, 0);
                Assert.Equal(DBChangesEnum.Success, new WhDocHBLL(unitOfWork).InsertWhDocH(whDocH, new List<GoodModel> { BllRows.Line(good, 2, 250) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Sale));
                whDocHId = whDocH.RowID;
            }
            // The previous value of the variable is kept, and the finally block puts it back
            // rather than just clearing it.
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "melrefen-print-" + Guid.NewGuid());
            string before = Environment.GetEnvironmentVariable("MELREFEN_PRINT_DIR");
            Environment.SetEnvironmentVariable("MELREFEN_PRINT_DIR", folder);
            try
            {
                // User 2 prints invoices without a preview; Fix_Reports row 1 is a template of the seed.
                new PrintClass().FactorPrint(whDocHId, 1, false);
            }
            finally
            {
                Environment.SetEnvironmentVariable("MELREFEN_PRINT_DIR", before);
            }

            // Exactly one printed file is expected. The file records the copy count and the line's
            // good name.
            string printed = System.IO.File.ReadAllText(System.IO.Directory.GetFiles(folder).Single());
            Assert.Contains("Copies: 1", printed);
            Assert.Contains(goodName, printed);
        }

        [Fact]
        public void InvoicePrint_OfACustomersFirstInvoice_PrintsTheBalanceWithTheInvoiceCountedOnce()
        {
            int whDocHId;
            using (var unitOfWork = new UnitOfWork())
            {
                var whDocH = BllRows.NewInvoice(21, BllRows.NewPerson(unitOfWork).RowID, 500, 0);
                Assert.Equal(DBChangesEnum.Success, new WhDocHBLL(unitOfWork).InsertWhDocH(whDocH, new List<GoodModel> { BllRows.Line(BllRows.NewGood(unitOfWork, 100, 250), 2, 250) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Sale));
                whDocHId = whDocH.RowID;
            }
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "melrefen-print-" + Guid.NewGuid());
            Environment.SetEnvironmentVariable("MELREFEN_PRINT_DIR", folder);
            try
            {
                new PrintClass().FactorPrint(whDocHId, 1, false);
            }
            finally
            {
                Environment.SetEnvironmentVariable("MELREFEN_PRINT_DIR", null);
            }

            // The invoice is already in the customer's ledger when it prints: 0 before it, 500 after it.
            List<string> lines = System.IO.File.ReadAllLines(System.IO.Directory.GetFiles(folder).Single()).ToList();
            // The [PersonAccount] block is followed by one tab-separated line of names and one
            // line of values. Zip pairs them up into a dictionary keyed by name.
            int block = lines.IndexOf("[PersonAccount]");
            var account = lines[block + 1].Split('\t').Zip(lines[block + 2].Split('\t'), (name, value) => new { name, value }).ToDictionary(x => x.name, x => x.value);
            Assert.Equal(0m, decimal.Parse(account["PreviousRemainderPrice"]));
            // The previous balance of 0 plus the invoice's 500 gives 500, so the invoice is
            // counted only once.
            Assert.Equal(500m, decimal.Parse(account["FinalReminder"]));
        }

        [Fact]
        public void MemoryHistory_ListsTheHeldInvoiceMemoriesOfTheDay()
        {
            string memory = "M" + BllRows.NewNumber();
            using (var unitOfWork = new UnitOfWork())
            {
                var good = BllRows.NewGood(unitOfWork, 100, 150);
                // The memory is held by user 2 with a quantity of 2 and Deletes = 0. MemoryName is
                // unique, so the history row can be found by it.
                unitOfWork.GenericMemory.Insert(new InvoiceMemory { Good_ID = good.RowID, Quantity = 2, User_ID = 2, MemoryName = memory, FDate = "1405/09/27", FTime = "10:00", MDate = DateTime.Now, MeasureUnitID = 1, Deletes = 0 });
                Assert.True(unitOfWork.Save());
            }

            using (var history = new FrmMemoryHistory())
            {
                history.Show();
                // btnGo fills the grid, whose data source is then read as a list of MemoryView.
                Click(history, "btnGo");

                var row = ((List<MemoryView>)Screens.Field<DevExpress.XtraGrid.GridControl>(history, "gridagents").DataSource).Single(x => x.MemoryName == memory);
                Assert.Equal("کالای آزمون", row.RowName);
                Assert.Equal(2, row.Quantity);
                // The user name shown is that of user 2, the session's user.
                Assert.Equal("مدیر سیستم", row.username);
            }
        }

        [Fact]
        public void GridSettings_SavedFromTheToolbar_AreThereWhenTheScreenOpensAgain()
        {
            string name = "FrmTest" + BllRows.NewNumber();
            // Grid settings are read per form name and user, as GetGridSettings(name, UserId)
            // shows. A unique Name therefore gives this test settings of its own.
            using (var history = new FrmMemoryHistory { Name = name })
            {
                history.Show();
                Screens.Field<DevExpress.XtraGrid.Columns.GridColumn>(history, "username").Visible = false;
                var menu = Screens.Field<UserControlTopMenu>(history, "userControlTopMenu1");
                // barButtonItem6 saves the grid settings. The callback closes the confirmation
                // form that follows.
                Screens.Answering(() => Screens.Field<BarButtonItem>(menu, "barButtonItem6").PerformClick(), form => form.Close(), messages);
            }

            Assert.Equal(new[] { "تنظیمات گرید با موفقیت ثبت شدند" }, messages);
            using (var history = new FrmMemoryHistory { Name = name })
            {
                history.Show();
                // Reopening a form under the same name restores the hidden column, while the other
                // column stays visible.
                Assert.False(Screens.Field<DevExpress.XtraGrid.Columns.GridColumn>(history, "username").Visible);
                Assert.True(Screens.Field<DevExpress.XtraGrid.Columns.GridColumn>(history, "RowName").Visible);
            }
        }

        [Fact]
        public void GridSettings_SavedAgainWithoutAFontChange_KeepTheFontSavedBefore()
        {
            string name = "FrmTest" + BllRows.NewNumber();
            using (var history = new FrmMemoryHistory { Name = name })
            {
                history.Show();
                var menu = Screens.Field<UserControlTopMenu>(history, "userControlTopMenu1");
                Screens.Answering(() => Screens.Field<BarButtonItem>(menu, "barButtonItem6").PerformClick(), form => form.Close(), messages);
            }
            using (var unitOfWork = new UnitOfWork())
            {
                // The font the user picked before that save.
                var saved = unitOfWork.GridFontsRepository.GetGridSettings(name, Variable.UserId);
                // The font fields are written straight to the stored settings, together with the
                // GridStyle read back from the first save.
                unitOfWork.GridFontsRepository.SetGridSettings("Arial", 12, name, 1, saved.GridStyle, Variable.UserId);
                Assert.True(unitOfWork.Save());
            }

            using (var history = new FrmMemoryHistory { Name = name })
            {
                history.Show();
                Screens.Field<DevExpress.XtraGrid.Columns.GridColumn>(history, "username").Visible = false;
                var menu = Screens.Field<UserControlTopMenu>(history, "userControlTopMenu1");
                Screens.Answering(() => Screens.Field<BarButtonItem>(menu, "barButtonItem6").PerformClick(), form => form.Close(), messages);
            }

            using (var unitOfWork = new UnitOfWork())
            {
                var saved = unitOfWork.GridFontsRepository.GetGridSettings(name, Variable.UserId);
                // After the second save changes only a column, the family, size and style are
                // still "Arial", 12 and 1.
                Assert.Equal(new object[] { "Arial", 12, 1 }, new object[] { saved.FontFamily, saved.Fontsize, saved.Fontstyle });
            }
        }

        [Fact]
        public void MobileNumber_Added_IsListed()
        {
            // The number is "0912" followed by the remainder modulo 10000000, which has at most
            // seven digits.
            string number = "0912" + BllRows.NewNumber() % 10000000;
            using (var mobiles = new FrmDatabaseNumberMobiles())
            {
                mobiles.Show();
                Screens.Answering(() => Screens.Field<UserControlTopMenu>(mobiles, "userControlTopMenu1").BarButtonAdd.PerformClick(), form =>
                {
                    Screens.Field<TextEdit>(form, "txtMobile").Text = number;
                    Click(form, "btnSaveAndExit");
                }, messages);

                var list = (List<MobileDatabase>)Screens.Field<DataGridView>(mobiles, "dataGridViewX1").DataSource;
                // The added number is listed exactly once, and it is active.
                Assert.True(list.Single(x => x.MobileForSMS == number).IsActive);
            }
        }
    }
}
