/*
 * UI tests of the sale screens that drive real forms through their private handlers and fields by
 * reflection, then check what was stored through UnitOfWork repositories. Most tests make a fresh
 * customer and stock with NewStock, so lookups by that customer's ID find only that test's
 * documents. Fill, Save and Loaded keep the order a screen needs: wait for its background workers,
 * enter the customer, add goods, then call InsertAndUpdate with a chosen button while Answering
 * watches for message boxes. The amounts asserted follow from the goods' prices of 50,000 and
 * 20,000 and the stock of 10 each.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DBAL;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Melrefen.Tests.BLL;
using PcPosTerminal;
using Xunit;
using static Melrefen.Tests.Reports.Screens;

namespace Melrefen.Tests.Sales
{
    /// <summary>
    /// Sale invoices, pro-formas and sale returns entered in their screens on the session Program
    /// opens (user 2, branch 1, financial year 5), then found in the invoice list, settled and
    /// printed.
    /// </summary>
    public class SalesTests
    {
        public SalesTests()
        {
            // xUnit builds a new instance for each test, so the session is opened before every
            // test.
            Program.OpenSession();
        }

        /// <summary>
        /// What one test owns; the customer is new each time, so queries filtered by Person_ID see
        /// only this test's documents.
        /// </summary>
        private class Stock
        {
            public Person Person;
            public Good First, Second;
        }

        /// <summary>
        /// A customer and two goods (50,000 and 20,000) with 10 of each in the central warehouse.
        /// </summary>
        private static Stock NewStock()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                var stock = new Stock { Person = BllRows.NewPerson(unitOfWork), First = BllRows.NewGood(unitOfWork, 30000, 50000), Second = BllRows.NewGood(unitOfWork, 10000, 20000) };
                // An opening warehouse document putting 10 of each good into the warehouse at its
                // purchase price, so sales have stock and stock checks start from 10; each line's
                // total is that price times 10.
                var opening = new WhDocH
                {
                    Branch_ID = BllRows.Branch, FinancialYear_ID = BllRows.FinancialYear, Fix_RecordStatusType_ID = 1, Fix_WhDocType1_ID = 1,
                    Fix_WhDocType2_ID = 6, Warehouse_ID = BllRows.Warehouse, DocNo = BllRows.NewNumber(), FDate = "1405/01/01", MDate = DateTime.Now
                };
                foreach (var good in new[] { stock.First, stock.Second })
                    opening.WhDocD.Add(new WhDocD { Branch_ID = BllRows.Branch, FinancialYear_ID = BllRows.FinancialYear, Good_ID = good.RowID, MeasureUnit_ID = 1, Main_MeasureUnit_ID = 1, InputValue = 10, CalculatedInputValue = 10, UnitPrice = good.PurchasePrice, TotalPrice = good.PurchasePrice * 10 });
                unitOfWork.WhDocHRepository.Insert(opening);
                // Save reports success as a bool; asserting it stops the test on a failed setup
                // before any screen work.
                Assert.True(unitOfWork.Save());
                return stock;
            }
        }

        private static void Wait(Func<bool> done)
        {
            // Pumps messages in 20 ms steps until done holds or about 6 seconds (300 rounds) pass;
            // a timeout returns quietly, leaving the failure to the assertions that follow.
            for (int i = 0; i < 300 && !done(); i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        private static void Key(Form form, string handler, Keys key)
        {
            // Calls a private key-down handler directly with a null sender, as if the key had been
            // pressed in its control.
            form.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(form, new object[] { null, new KeyEventArgs(key) });
        }

        private static void Click(Form form, string handler)
        {
            // Calls a click handler by name, public or private, with a null sender and empty args.
            form.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)
                .Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>The screen loads its goods list on a worker.</summary>
        private static void Loaded(Form form)
        {
            // All BackgroundWorker fields of the form are collected, so the wait covers whichever
            // worker loads the screen's data.
            var workers = form.GetType().GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Where(f => f.FieldType == typeof(System.ComponentModel.BackgroundWorker)).Select(f => (System.ComponentModel.BackgroundWorker)f.GetValue(form)).ToList();
            Wait(() => workers.All(w => !w.IsBusy));
        }

        /// <summary>
        /// Fills an invoice screen as the user does: the customer's code, goods (not services),
        /// the first good by its barcode and the others through the search popup.
        /// </summary>
        private static void Fill(Form form, Person person, Good byBarcode, params Good[] bySearch)
        {
            // Waiting first matters because the customer and barcode lookups run against what the
            // workers load.
            Loaded(form);
            Field<TextEdit>(form, "txtPersonCode").Text = person.RowCode;
            // Enter in the code box is what looks the customer up, so the code must be set before
            // it.
            Key(form, "TxtPersonCode_KeyDown", Keys.Return);
            // Search type 0 is chosen before the barcode so goods, not services, are searched.
            Field<ComboBoxEdit>(form, "comboBoxSearchType").SelectedIndex = 0;
            Field<TextEdit>(form, "txtGoodBarcode").Text = byBarcode.RowCode;
            Key(form, "TxtGoodBarcode_KeyDown", Keys.Return);
            foreach (var good in bySearch)
            {
                var search = Field<PopupContainerEdit>(form, "popupContainerSearch");
                var list = Field<GridView>(form, "dgvSearchGood");
                search.Text = good.RowCode;
                // Enter takes the search grid's row, so it waits until the code narrows the list
                // to exactly one good.
                Wait(() => list.RowCount == 1);
                Key(form, "popupContainerSearch_KeyDown", Keys.Return);
            }
        }

        private static void Save(Form form, string button = "btnSaveAndExit")
        {
            var messages = new List<string>();
            // InsertAndUpdate gets the button as sender, so the button passed decides what the
            // screen does after saving; other forms are left alone.
            Answering(() => form.GetType().GetMethod("InsertAndUpdate").Invoke(form, new object[] { Field<SimpleButton>(form, button), EventArgs.Empty }), f => { }, messages);
            // Any message box during saving, whether warning or question, fails the test.
            Assert.Empty(messages);
        }

        /// <summary>A sale invoice of one of each good, 10% discount and 9% tax, saved in its screen.</summary>
        private static WhDocH NewSale(Stock stock)
        {
            var frm = new FrmSellFactor(Variable.UserId, DateTime.Now);
            frm.Show();
            Fill(frm, stock.Person, stock.First, stock.Second);
            Field<TextEdit>(frm, "txtDiscountPercent").Text = "10";
            Field<TextEdit>(frm, "txtTaxPercent").Text = "9";
            Save(frm);
            using (var unitOfWork = new UnitOfWork())
                return unitOfWork.WhDocHRepository.Get(x => x.Person_ID == stock.Person.RowID && x.Fix_WhDocType2_ID == 21, null, "WhDocD").Single();
        }

        [Fact]
        public void SaleInvoice_OfTwoGoodsWithDiscountAndTax_IsSavedWithItsLinesAndVoucher()
        {
            Stock stock = NewStock();

            WhDocH invoice = NewSale(stock);

            // 50,000 + 20,000 = 70,000; the 10% discount is 7,000; the 9% tax is also taken on
            // 70,000, giving 6,300; payable is 70,000 − 7,000 + 6,300 = 69,300.
            Assert.Equal(70000m, invoice.TotalPrice);
            Assert.Equal(7000m, invoice.DiscountPrice);
            Assert.Equal(6300m, invoice.TaxPrice);
            Assert.Equal(69300m, invoice.PayablePrice);
            Assert.Equal(new[] { 50000m, 20000m }, invoice.WhDocD.OrderBy(x => x.RowID).Select(x => x.TotalPrice));
            // Each line sells one unit.
            Assert.All(invoice.WhDocD, x => Assert.Equal(1, x.OutputValue));
            using (var unitOfWork = new UnitOfWork())
            {
                DocH voucher = unitOfWork.DocHRepository.GetDocHByRelateRowID(invoice.RowID, 2);
                // The voucher line with Fix_Acc1_ID 3 is debited the whole payable amount.
                Assert.Equal(69300m, voucher.DocD.Single(x => x.Fix_Acc1_ID == 3).BedPrice);
                // Stock of the first good falls from the opening 10 to 9 after one is sold.
                Assert.Equal(9d, unitOfWork.GoodRepository.GetGoodStock(stock.First.RowID, BllRows.Warehouse, BllRows.FinancialYear));
            }
        }

        [Fact]
        public void SaleInvoice_ReopenedFromTheInvoiceList_IsEditedAndSavedAgain()
        {
            WhDocH invoice = NewSale(NewStock());
            var list = new FrmEditFactors(1);
            list.Show();
            Click(list, "BtnGo_Click");
            var rows = Field<GridView>(list, "dgvEditFactors");
            // The list fills while the test waits, so it waits for the new invoice's ID to show.
            Wait(() => Enumerable.Range(0, rows.RowCount).Any(i => Convert.ToInt32(rows.GetRowCellValue(i, "ID")) == invoice.RowID));

            list.LoadForEdit(invoice.RowID);
            // After LoadForEdit the edit screen is expected open as a FrmSellFactor named
            // FrmEditSellFactor.
            var frm = Application.OpenForms.OfType<FrmSellFactor>().Single(x => x.Name == "FrmEditSellFactor");
            Loaded(frm);
            var goods = Field<GridView>(frm, "dgvGoods");
            // Row handle 1 is the second line, the 20,000 good; HiddenEditor is then called so the
            // edited amount is taken into the invoice.
            goods.FocusedRowHandle = 1;
            goods.SetFocusedRowCellValue("Amount", 3);
            Click(frm, "DgvGoods_HiddenEditor");
            Save(frm);
            list.Close();

            using (var unitOfWork = new UnitOfWork())
            {
                WhDocH edited = unitOfWork.WhDocHRepository.GetById(invoice.RowID);
                // 50,000 + 3 × 20,000 = 110,000, and the version is 2 after this one edit.
                Assert.Equal(110000m, edited.TotalPrice);
                Assert.Equal((short)2, edited.RowUpdateVersion);
                // The last line by RowID is the second good, now sold three times.
                Assert.Equal(3, edited.WhDocD.Single(x => x.Good_ID == invoice.WhDocD.OrderBy(d => d.RowID).Last().Good_ID).OutputValue);
            }
        }

        /// <summary>The list's invoice type changed to purchases after the search: the sale rows listed are still deleted as sales.</summary>
        [Fact]
        public void SaleInvoice_DeletedFromTheInvoiceList_AfterTheTypeIsChangedWithoutSearching_IsDeleted()
        {
            WhDocH invoice = NewSale(NewStock());
            var list = new FrmEditFactors(1);
            list.Show();
            Click(list, "BtnGo_Click");
            var rows = Field<GridView>(list, "dgvEditFactors");
            Wait(() => Enumerable.Range(0, rows.RowCount).Any(i => Convert.ToInt32(rows.GetRowCellValue(i, "ID")) == invoice.RowID));
            // The invoice's row is focused and made the only selected row before the delete.
            rows.FocusedRowHandle = Enumerable.Range(0, rows.RowCount).Single(i => Convert.ToInt32(rows.GetRowCellValue(i, "ID")) == invoice.RowID);
            rows.ClearSelection();
            rows.SelectRow(rows.FocusedRowHandle);
            // The type combo changes after the search with no new search; the rows already listed
            // must still be deleted as sales.
            Field<ComboBoxEdit>(list, "cboTypeFactor").SelectedIndex = 0;

            var messages = new List<string>();
            // The delete handler is called with null sender and args; Answering answers its
            // message box with yes when it asks, and keeps the text.
            Answering(() => list.GetType().GetMethod("BarButtonDelete_ItemClick_1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(list, new object[] { null, null }), f => { }, messages);
            Wait(() => !Enumerable.Range(0, rows.RowCount).Any(i => Convert.ToInt32(rows.GetRowCellValue(i, "ID")) == invoice.RowID));
            list.Close();

            // Exactly one message box is expected during the delete.
            Assert.Single(messages);
            using (var unitOfWork = new UnitOfWork())
            {
                // The invoice and the voucher related to it are both gone.
                Assert.Null(unitOfWork.WhDocHRepository.GetById(invoice.RowID));
                Assert.Null(unitOfWork.DocHRepository.GetDocHByRelateRowID(invoice.RowID, 2));
            }
        }

        /// <summary>A line of two priced in the unit price calculator: a unit price of 40,000 typed there is saved with its total.</summary>
        [Fact]
        public void SaleInvoice_LinePricedInTheUnitPriceCalculator_IsSavedAtThatPrice()
        {
            Stock stock = NewStock();
            var frm = new FrmSellFactor(Variable.UserId, DateTime.Now);
            frm.Show();
            Fill(frm, stock.Person, stock.First);
            var goods = Field<GridView>(frm, "dgvGoods");
            goods.FocusedRowHandle = 0;
            // The amount of 2 is committed before the calculator opens, so it prices a line of
            // two.
            goods.SetFocusedRowCellValue("Amount", 2);
            Click(frm, "DgvGoods_HiddenEditor");
            var messages = new List<string>();
            // The answer callback fills the calculator dialog with a unit price of 40,000 and
            // confirms it.
            Answering(() => frm.GetType().GetMethod("ItemButtonEditCalculateUnitPrice_ButtonClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(frm, new object[] { null, null }), f =>
            {
                Field<TextEdit>(f, "txtUnitPrice").Text = "40000";
                Field<SimpleButton>(f, "btnOk").PerformClick();
            }, messages);
            // Committed again so the calculator's price is in the grid line before saving.
            Click(frm, "DgvGoods_HiddenEditor");
            Save(frm);

            Assert.Empty(messages);
            using (var unitOfWork = new UnitOfWork())
            {
                WhDocD line = unitOfWork.WhDocHRepository.Get(x => x.Person_ID == stock.Person.RowID && x.Fix_WhDocType2_ID == 21, null, "WhDocD").Single().WhDocD.Single();
                Assert.Equal(40000m, line.UnitPrice);
                // 2 × 40,000 = 80,000.
                Assert.Equal(80000m, line.TotalPrice);
            }
        }

        /// <summary>A window message handled as the message loop hands it on (a key first to the preprocessing).</summary>
        private static void Send(Control control, int msg, int wParam, int lParam)
        {
            // Reading Handle creates the window if it has none yet.
            var message = Message.Create(control.Handle, msg, (IntPtr)wParam, (IntPtr)lParam);
            // For 0x100, the key-down message, PreProcessMessage gets the first chance as the
            // message loop gives it, and WndProc runs only when that returns false; other messages
            // go straight to the protected WndProc, reached by reflection.
            if (msg != 0x100 || !control.PreProcessMessage(ref message))
                typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { message });
        }

        private static Control Focused(Control control)
        {
            // Depth first: the control itself if it has focus, else the first focused descendant,
            // or null when none has it.
            return control.Focused ? control : control.Controls.Cast<Control>().Select(Focused).FirstOrDefault(x => x != null);
        }

        /// <summary>
        /// The invoice list opened from the main window's item (an MDI child): a row clicked takes the keys, also once
        /// the edit screen that F3 opened from the list is closed, so F3 opens that invoice again.
        /// </summary>
        [Fact]
        public void InvoiceList_InTheMainWindow_RowClickedAndF3_OpensThatInvoiceForEditing()
        {
            WhDocH invoice = NewSale(NewStock());
            using (var main = new frmMain())
            {
                main.Show();
                Field<DevExpress.XtraBars.BarItem>(main, "barButtonItemEditFactor").PerformClick();
                // The main window's item is expected to open the list as one of its MDI children.
                var list = (FrmEditFactors)main.MdiChildren.Single(x => x.Name == "FrmEditFactors");
                Click(list, "BtnGo_Click");
                var rows = Field<GridView>(list, "dgvEditFactors");
                Wait(() => Enumerable.Range(0, rows.RowCount).Any(i => Convert.ToInt32(rows.GetRowCellValue(i, "ID")) == invoice.RowID));
                int row = Enumerable.Range(0, rows.RowCount).Single(i => Convert.ToInt32(rows.GetRowCellValue(i, "ID")) == invoice.RowID);
                // The DataGridView sits two levels below gridControlEditFactors; Single fails if
                // that nesting differs.
                var grid = Field<Control>(list, "gridControlEditFactors").Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<DataGridView>().Single();
                // Two passes: the second checks that once the first pass's edit screen is closed,
                // a click still gives the grid the keys and F3 opens the invoice again.
                for (int i = 0; i < 2; i++)
                {
                    // Scrolling the row into view keeps its display rectangle from being empty.
                    grid.FirstDisplayedScrollingRowIndex = row;
                    var cell = grid.GetCellDisplayRectangle(1, row, false);
                    // lParam packs the cell's centre as y in the high 16 bits and x in the low;
                    // for X 100, width 80, Y 40, height 20 that is 50 << 16 | 140 = 3,276,940.
                    int point = (cell.Y + cell.Height / 2) << 16 | (cell.X + cell.Width / 2);
                    // 0x201 and 0x202 are the left button's down and up messages; wParam 1 on the
                    // down marks the left button as held.
                    Send(grid, 0x201, 1, point);
                    Send(grid, 0x202, 0, point);
                    // Across all open forms, the focused control must be the grid itself.
                    Control focused = Application.OpenForms.Cast<Form>().Select(Focused).FirstOrDefault(x => x != null);
                    Assert.Same(grid, focused);
                    // F3 goes as a key-down to the focused grid, through preprocessing as the loop
                    // would send it.
                    Send(focused, 0x100, (int)Keys.F3, 0);
                    var edit = Application.OpenForms.OfType<FrmSellFactor>().Single(x => x.Name == "FrmEditSellFactor");
                    // The edit screen's ID field holds the invoice it was opened for.
                    Assert.Equal(invoice.RowID, Field<int>(edit, "ID"));
                    Loaded(edit);
                    // Closed inside the loop so the second pass starts with the edit screen gone.
                    edit.Close();
                }
            }
        }

        /// <summary>A seed good double-clicked in the goods search is priced, and its price is in the invoice's total.</summary>
        [Fact]
        public void SeedGood_AddedByDoubleClickInTheGoodsSearch_IsPricedAndInTheTotal()
        {
            // Works on the seeded goods only; no NewStock is made.
            var frm = new FrmSellFactor(Variable.UserId, DateTime.Now);
            frm.Show();
            Loaded(frm);
            Field<ComboBoxEdit>(frm, "comboBoxSearchType").SelectedIndex = 0;
            var list = Field<GridView>(frm, "dgvSearchGood");
            Field<PopupContainerEdit>(frm, "popupContainerSearch").Text = "دفتر";
            // The popup searches as text is typed; it waits until any match is listed.
            Wait(() => list.RowCount > 0);
            // The seed's good 1001, sold at 50,000.
            list.FocusedRowHandle = Enumerable.Range(0, list.RowCount).Single(i => Convert.ToInt32(list.GetRowCellValue(i, "ID")) == 1001);
            // The double-click handler adds the focused row as an invoice line.
            Click(frm, "GridControlSearch_DoubleClick");
            string total = Field<TextEdit>(frm, "txtTotalPayableAmount").Text;
            object line = Field<GridView>(frm, "dgvGoods").GetRowCellValue(0, "SumTotalPrice");
            frm.Close();

            Assert.Equal(50000m, line);
            // The total box shows the amount with a thousands separator.
            Assert.Equal("50,000", total);
        }

        [Fact]
        public void SaleInvoice_SettledPartlyByCardThroughTheTerminal_AndTheRestInCash()
        {
            WhDocH invoice = NewSale(NewStock());
            // Made with port 0; the port it reports after Start is what the POS row stores.
            var terminal = new Terminal(0, true);
            terminal.Start();
            int posId;
            using (var unitOfWork = new UnitOfWork())
            {
                // A POS row pointing at the local terminal on loopback and that port.
                var pos = new POS { RowName = "کارتخوان آزمون", SystemID = Variable.SystemID, BankAccountID = BllRows.BankAccount, RowIP = "127.0.0.1", Port = terminal.Port.ToString(), Terminal = "10000001", Serial = "1", AcceptorCode = "100000000000001", CompanyID = 1, IsActive = true, Protocol = "پروتکل یک" };
                unitOfWork.PosRepository.Insert(pos);
                Assert.True(unitOfWork.Save());
                posId = pos.RowID;
            }
            // try/finally stops the terminal even when a step or assertion on the screen fails.
            try
            {
                var frm = new FrmHybridPayment(invoice.RowID);
                frm.Show();
                Field<LookUpEdit>(frm, "lookUpPos").EditValue = posId;
                Field<TextEdit>(frm, "txtPosPrice").Text = "40000";
                // The card part, 40,000, goes through the terminal; forms that open are left as
                // they are and their messages are not checked.
                Answering(() => Click(frm, "BtnPos_Click"), f => { }, new List<string>());
                // The rest falls to cash: 69,300 − 40,000 = 29,300.
                Assert.Equal("29,300", Field<TextEdit>(frm, "txtCash").Text);
                Click(frm, "BtnSave_Click");
            }
            finally
            {
                terminal.Stop();
            }

            using (var unitOfWork = new UnitOfWork())
            {
                WhDocH paid = unitOfWork.WhDocHRepository.GetById(invoice.RowID);
                Assert.True(paid.IsSettled);
                // The cash part is on the invoice and the card part on its bank-account row.
                Assert.Equal(29300m, paid.SettlePrice);
                Assert.Equal(40000m, unitOfWork.WhDocHBankAccountRepository.Get(x => x.WhDocH_ID == invoice.RowID).Single().SettlePrice);
                List<DocD> lines = unitOfWork.DocHRepository.GetDocHByRelateRowID(invoice.RowID, 2).DocD.ToList();
                // The voucher debits 29,300 on the line with Fix_Acc1_ID 7 and 40,000 on the one
                // with 5, and nothing is left unsettled.
                Assert.Equal(29300m, lines.Single(x => x.Fix_Acc1_ID == 7).BedPrice);
                Assert.Equal(40000m, lines.Single(x => x.Fix_Acc1_ID == 5).BedPrice);
                Assert.Equal(0m, unitOfWork.WhDocHRepository.GetWhDocHView(x => x.ID == invoice.RowID).Single().NotSettledRemainder);
            }
        }

        [Fact]
        public void SalesProForma_IsSaved_ThenTurnedIntoAnInvoiceThatReplacesIt()
        {
            Stock stock = NewStock();
            var pre = new FrmPreSalesFactor(0, null);
            pre.Show();
            Fill(pre, stock.Person, stock.First, stock.Second);
            // Its ID is then found through the customer, who has only this pro-forma.
            Save(pre);
            int proformaId;
            using (var unitOfWork = new UnitOfWork())
                proformaId = unitOfWork.ProformaHRepository.Get(x => x.Person_ID == stock.Person.RowID).Single().RowID;

            // Opened with the pro-forma's ID, the sale screen loads its lines; the Index values 1
            // and 2 show both lines came over in order.
            var frm = new FrmSellFactor(0, null, proformaId, null);
            frm.Show();
            Loaded(frm);
            Assert.Equal(new[] { 1, 2 }, frm.goodForGrids.Select(x => x.Index));
            Save(frm);

            using (var unitOfWork = new UnitOfWork())
            {
                WhDocH invoice = unitOfWork.WhDocHRepository.Get(x => x.Person_ID == stock.Person.RowID && x.Fix_WhDocType2_ID == 21).Single();
                Assert.Equal(70000m, invoice.TotalPrice);
                Assert.Equal(new[] { 50000m, 20000m }, invoice.WhDocD.OrderBy(x => x.RowID).Select(x => x.TotalPrice));
                // Saving the invoice removes the pro-forma it came from.
                Assert.Null(unitOfWork.ProformaHRepository.GetById(proformaId));
            }
        }

        [Fact]
        public void SalesProForma_OfACustomerInADiscountGroup_SavesTheGroupsLineDiscountsInItsTotal()
        {
            Stock stock = NewStock();
            using (var unitOfWork = new UnitOfWork())
            {
                // The group's own percent is 0, so only the line discount on the first good
                // applies: 10% of 50,000, the same 5,000 as its price field.
                var group = new DiscountGroupPerson { RowName = "گروه " + BllRows.NewNumber(), DiscountPercent = 0, IsActive = true, Branch_ID = BllRows.Branch };
                group.DiscountGroupPersonGoods.Add(new DiscountGroupPersonGoods { Good_ID = stock.First.RowID, DiscountPercent = 10, DiscountPrice = 5000, IsActive = true, Branch_ID = BllRows.Branch });
                unitOfWork.DiscountGroupPersonRepository.Insert(group);
                Assert.True(unitOfWork.Save());
                unitOfWork.PersonRepository.GetById(stock.Person.RowID).DiscountGroupPerson_ID = group.RowID;
                Assert.True(unitOfWork.Save());
            }
            var pre = new FrmPreSalesFactor(0, null);
            pre.Show();
            Fill(pre, stock.Person, stock.First, stock.Second);
            var messages = new List<string>();
            // One message is expected during the save; every other form that opens is closed.
            Answering(() => pre.GetType().GetMethod("InsertAndUpdate").Invoke(pre, new object[] { Field<SimpleButton>(pre, "btnSaveAndExit"), EventArgs.Empty }), f => f.Close(), messages);
            Assert.Single(messages);

            using (var unitOfWork = new UnitOfWork())
            {
                ProformaH proforma = unitOfWork.ProformaHRepository.Get(x => x.Person_ID == stock.Person.RowID).Single();
                // The line discounts add up to 5,000, and the header's total of line discounts
                // matches.
                Assert.Equal(5000m, proforma.ProformaD.Sum(x => x.DiscountPrice));
                Assert.Equal(5000m, proforma.TotalDiscountPriceItems);
            }
        }

        [Fact]
        public void SaleInvoice_OfACustomerInADiscountGroup_IsSavedWithTheGroupsDiscount()
        {
            Stock stock = NewStock();
            using (var unitOfWork = new UnitOfWork())
            {
                // A 10% discount on the whole invoice for members of the group.
                var group = new DiscountGroupPerson { RowName = "گروه " + BllRows.NewNumber(), DiscountPercent = 10, IsActive = true, Branch_ID = BllRows.Branch };
                unitOfWork.DiscountGroupPersonRepository.Insert(group);
                Assert.True(unitOfWork.Save());
                unitOfWork.PersonRepository.GetById(stock.Person.RowID).DiscountGroupPerson_ID = group.RowID;
                Assert.True(unitOfWork.Save());
            }
            var frm = new FrmSellFactor(Variable.UserId, DateTime.Now);
            frm.Show();
            Fill(frm, stock.Person, stock.First);
            var messages = new List<string>();
            Answering(() => frm.InsertAndUpdate(Field<SimpleButton>(frm, "btnSaveAndExit"), EventArgs.Empty), f => f.Close(), messages);
            Assert.Single(messages);

            using (var unitOfWork = new UnitOfWork())
            {
                WhDocH invoice = unitOfWork.WhDocHRepository.Get(x => x.Person_ID == stock.Person.RowID && x.Fix_WhDocType2_ID == 21).Single();
                // 10% of the single 50,000 line is 5,000, leaving 45,000 payable.
                Assert.Equal(5000m, invoice.DiscountPrice);
                Assert.Equal(45000m, invoice.PayablePrice);
            }
        }

        [Fact]
        public void SaleInvoice_WithAMarketerSavedAndNew_LeavesTheNextInvoiceWithoutTheCommission()
        {
            Stock stock = NewStock();
            var frm = new FrmSellFactor(Variable.UserId, DateTime.Now);
            frm.Show();
            Fill(frm, stock.Person, stock.First);
            Answering(() => Click(frm, "BtnMarketerCommissions_Click"), f =>
            {
                // The marketer as the person search picks it, on the dialog's default criterion (the payable price).
                f.GetType().GetField("PersonID", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(f, stock.Person.RowID);
                // 10 percent for that marketer; Add records it in the dialog before the dialog is
                // closed.
                Field<TextEdit>(f, "txtPercent").Text = "10";
                Click(f, "BtnAdd_Click");
                f.Close();
            }, new List<string>());
            // Save and new keeps the screen open for a second invoice, which must start without
            // the first one's marketer.
            Save(frm, "btnSaveAndNew");
            Fill(frm, stock.Person, stock.Second);
            Save(frm);

            using (var unitOfWork = new UnitOfWork())
            {
                List<int> invoices = unitOfWork.WhDocHRepository.Get(x => x.Person_ID == stock.Person.RowID && x.Fix_WhDocType2_ID == 21).OrderBy(x => x.RowID).Select(x => x.RowID).ToList();
                // In RowID order, the first invoice has one marketer row and the second none.
                Assert.Equal(new[] { 1, 0 }, invoices.Select(id => unitOfWork.WhDocHMarketerPercentRepository.Get(x => x.WhDocH_ID == id).Count()));
            }
        }

        [Fact]
        public void SaleReturn_OfOneLineOfASavedInvoice_TakesTheGoodBackIntoStock()
        {
            Stock stock = NewStock();
            // A sale of one of each good first, so there is something to return.
            NewSale(stock);
            var frm = new FrmReturneSellyFactor(Variable.UserId, DateTime.Now);
            frm.Show();
            Fill(frm, stock.Person, stock.First);
            Save(frm);

            using (var unitOfWork = new UnitOfWork())
            {
                // The return is document type 2 for the same customer.
                WhDocH back = unitOfWork.WhDocHRepository.Get(x => x.Person_ID == stock.Person.RowID && x.Fix_WhDocType2_ID == 2).Single();
                Assert.Equal(50000m, back.PayablePrice);
                Assert.Equal(1, back.WhDocD.Single().InputValue);
                // A voucher related to the return under kind 4 exists.
                Assert.NotNull(unitOfWork.DocHRepository.GetDocHByRelateRowID(back.RowID, 4));
                // 10 in the opening, 1 sold, 1 returned: back to 10.
                Assert.Equal(10d, unitOfWork.GoodRepository.GetGoodStock(stock.First.RowID, BllRows.Warehouse, BllRows.FinancialYear));
            }
        }

        [Fact]
        public void SaleReturn_Opened_StartsWithTheUsersSearchType()
        {
            var frm = new FrmReturneSellyFactor(Variable.UserId, DateTime.Now);
            frm.Show();
            // The seed's user saved the second search type (DefaultSearchType 2).
            Assert.Equal(1, Field<ComboBoxEdit>(frm, "comboBoxSearchType").SelectedIndex);
            frm.Close();
        }

        [Fact]
        public void SavedInvoice_PrintedWithoutPreview_WritesItsHeaderLinesAndTotals()
        {
            Stock stock = NewStock();
            WhDocH invoice = NewSale(stock);
            var settings = new FrmSettingPrintForEditFactor();
            settings.Show();
            // Preview turned off and saved, so FactorPrint is expected to print straight away.
            Field<CheckEdit>(settings, "cbPreview").Checked = false;
            Click(settings, "BtnSave_Click");
            string folder = Path.Combine(Path.GetTempPath(), "melrefen-sales-" + Guid.NewGuid());
            // A new GUID folder named in this variable means the single file found below comes
            // from this print.
            Environment.SetEnvironmentVariable("MELREFEN_PRINT_DIR", folder);
            try
            {
                new PrintClass().FactorPrint(invoice.RowID, 1, false);
            }
            finally
            {
                // Cleared in finally so later prints in the run do not go to this folder.
                Environment.SetEnvironmentVariable("MELREFEN_PRINT_DIR", null);
            }

            string text = File.ReadAllText(Directory.GetFiles(folder).Single());
            Assert.Contains("[InvoiceHeader]", text);
            Assert.Contains("[SubInvoice]", text);
            Assert.Contains(stock.Person.RowName, text);
            Assert.Contains(stock.First.RowCode, text);
            // The payable amount appears as 69300, with no separators.
            Assert.Contains("69300", text);
        }

        [Fact]
        public void SaleInvoice_WithoutGoods_IsRefusedWithItsMessage()
        {
            var frm = new FrmSellFactor(Variable.UserId, DateTime.Now);
            frm.Show();
            var messages = new List<string>();
            // An empty invoice is saved; its refusal text is the only message expected.
            Answering(() => frm.InsertAndUpdate(Field<SimpleButton>(frm, "btnSaveAndExit"), EventArgs.Empty), f => { }, messages);
            frm.Close();

            Assert.Equal("هیچ اقلامی ثبت نشده است، ادامه عملیات ممکن نیست", messages.Single());
        }

        [Fact]
        public void SaleInvoice_ForMoreThanTheStock_IsRefusedAndNothingIsSaved()
        {
            Stock stock = NewStock();
            var frm = new FrmSellFactor(Variable.UserId, DateTime.Now);
            frm.Show();
            Fill(frm, stock.Person, stock.First);
            var goods = Field<GridView>(frm, "dgvGoods");
            // 11 is more than the 10 in stock.
            goods.SetFocusedRowCellValue("Amount", 11);
            Click(frm, "DgvGoods_HiddenEditor");
            var messages = new List<string>();
            Answering(() => frm.InsertAndUpdate(Field<SimpleButton>(frm, "btnSaveAndExit"), EventArgs.Empty), f => { }, messages);
            frm.Close();

            Assert.Equal("موجودی کالای انتخاب شده کافی نمی‌باشد", messages.Single());
            using (var unitOfWork = new UnitOfWork())
                Assert.False(unitOfWork.WhDocHRepository.Exist(x => x.Person_ID == stock.Person.RowID));
        }
    }
}
