/*
 * Exercises the store and restaurant tills, the return forms, coffer discounts, the document menu
 * and the lock screen. Each test creates real rows through BllRows and UnitOfWork, shows the form
 * and calls its private handlers by reflection. Dialogs that a handler opens are answered through
 * Dialogs.Answering, and the messages list passed to it ends up holding the texts shown, which the
 * tests compare. Most tests call Program.OpenSession first and create goods of their own, so the
 * database checks afterwards can filter by the new good or invoice. The card payment test starts a
 * local Terminal and registers a POS row pointing at its port, and stops the terminal in a finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DBAL;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Melrefen.Tests.BLL;
using Melrefen.Tests.Financial;
using PcPosTerminal;
using Xunit;

namespace Melrefen.Tests.Tills
{
    /// <summary>
    /// The store and restaurant tills as the main window opens them, driven through their own
    /// handlers; their dialogs are answered as they come (Financial.Dialogs).
    /// </summary>
    public class TillTests
    {
        /// <summary>
        /// Finds the method by name and by the exact runtime types of the arguments, so a string
        /// argument matches only an overload that takes a string. A null argument throws on
        /// GetType, and a missing method throws on the null result.
        /// </summary>
        static void Invoke(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance, null, args.Select(x => x.GetType()).ToArray(), null).Invoke(owner, args);
        }

        /// <summary>
        /// Answers a dialog from its own message loop rather than from the timer that found it, so
        /// that a dialog the answer opens is found and answered too.
        /// </summary>
        static Action<Form> Later(Action<Form> answer)
        {
            return f => f.BeginInvoke((Action)(() => answer(f)));
        }

        static void Type(Form form, string textBox, string text)
        {
            // Only the Text of the named TextEdit changes and no key handler runs, which is why
            // the tests raise Enter separately through Dialogs.Enter.
            Dialogs.Field<TextEdit>(form, textBox).Text = text;
        }

        /// <summary>The sale invoices that hold the good (each test sells goods of its own).</summary>
        static List<WhDocH> SalesOf(Good good)
        {
            // Invoices of type id 21 are taken as sales. Distinct stops an invoice with two lines
            // of the good from being listed twice.
            using (var db = new UnitOfWork())
                return db.WhDocDRepository.Get(x => x.Good_ID == good.RowID && x.WhDocH.Fix_WhDocType2_ID == 21).Select(x => x.WhDocH).Distinct().ToList();
        }

        /// <summary>A settled sale invoice of the lines given, as the store till saves one.</summary>
        static WhDocH Sold(params Models.GoodModel[] lines)
        {
            // The lines' sum is passed to NewInvoice both as the total and as the second amount,
            // so the invoice counts as fully settled.
            decimal total = lines.Sum(x => x.SumTotalPrice.Value);
            WhDocH sale = BllRows.NewInvoice(21, 1, total, total);
            using (var db = new UnitOfWork())
                Assert.Equal(global::BLL.DBChangesEnum.Success, new global::BLL.WhDocHBLL(db).InsertStoreSaleFactor(sale, lines.ToList()));
            return sale;
        }

        /// <summary>A card reader of company PEPCO on this machine, at the port given.</summary>
        internal static POS NewPos(int port)
        {
            using (var db = new UnitOfWork())
            {
                var pos = new POS
                {
                    RowName = "کارتخوان آزمون",
                    SystemID = Variable.SystemID,
                    BankAccountID = BllRows.BankAccount,
                    RowIP = "127.0.0.1",
                    Port = port.ToString(),
                    Terminal = "10000001",
                    AcceptorCode = "100000000000001",
                    Serial = "1",
                    CompanyID = db.CompanyRepository.Get(x => x.RowName == "PEPCO").First().RowID,
                    Protocol = "پروتکل یک",
                    IsActive = true
                };
                db.PosRepository.Insert(pos);
                Assert.True(db.Save());
                return pos;
            }
        }

        [Fact]
        public void StoreTill_SellsThreeGoodsByCode_ChangesAQuantityAndADiscount_TakesCashAndCard_SavesAndPrints()
        {
            Program.OpenSession();
            // Each run prints into its own temp folder, named with a fresh number, so the one-file
            // check at the end counts only this sale's print.
            string printDir = Path.Combine(Path.GetTempPath(), "melrefen-till-" + BllRows.NewNumber());
            Environment.SetEnvironmentVariable("MELREFEN_PRINT_DIR", printDir);
            var goods = new List<Good>();
            // Three goods whose third NewGood argument grows as 100,000 × i, giving the 100,000,
            // 200,000 and 300,000 used in the total below.
            using (var db = new UnitOfWork())
                for (int i = 1; i <= 3; i++)
                    goods.Add(BllRows.NewGood(db, 50000, 100000 * i));
            // The terminal is started before the POS row is made, because the row is built from
            // terminal.Port.
            var terminal = new Terminal(0, true);
            terminal.Start();
            POS pos = NewPos(terminal.Port);
            var messages = new List<string>();
            try
            {
                using (var till = new FrmStoreSalesInvoice())
                {
                    till.Show();
                    foreach (Good good in goods)
                        Invoke(till, "EnterBarcode", good.RowCode);
                    // Row 0 is focused so SetQuantity(2) doubles the first good.
                    // SetDiscount(50000) takes 50,000 off, which is later saved as the invoice's
                    // discount.
                    Dialogs.Field<GridView>(till, "dgvGoods").FocusedRowHandle = 0;
                    till.SetQuantity(2);
                    till.SetDiscount(50000);
                    // 2 x 100,000 + 200,000 + 300,000 - 50,000
                    Assert.Equal("650,000", Dialogs.Field<TextEdit>(till, "txtNumericPayablePrice").Text);

                    // The payment form is built by hand from the till's lists instead of being
                    // opened by the till. Grid rows with ID 0 are left out of goodForGrids.
                    var payment = new FrmPayment(650000, till, "")
                    {
                        WhDocHBankAccounts = till.WhDocHBankAccounts,
                        PersonID = 1,
                        goodForGrids = till.GoodForGrids.Where(x => x.ID != 0).ToList(),
                        SettlementForGrids = till.SettlementForGrids
                    };
                    payment.Show();
                    payment.GridBinding();
                    // In the cash dialog 250,000 is typed and confirmed. Later runs
                    // BtnConfirm_Click from the dialog's own loop.
                    Dialogs.Answering(() => Dialogs.Call(payment, "BtnCashPayment_Click"), Later(f =>
                    {
                        Type(f, "txtPrice", "250000");
                        Dialogs.Call(f, "BtnConfirm_Click");
                    }), messages);
                    // The card dialog is pointed at the new POS row and sends the remaining
                    // 400,000 (650,000 - 250,000) to the local terminal. Any other form is given
                    // no answer here.
                    Dialogs.Answering(() => Dialogs.Call(payment, "BtnPosPayment_Click"), Later(f =>
                    {
                        if (f is FrmPosPayment)
                        {
                            Dialogs.Field<LookUpEdit>(f, "lookUpPos").EditValue = pos.RowID;
                            Dialogs.Call(f, "BtnSendToCardReader_Click");
                        }
                    }), messages);
                    // Cash and card together cover 650,000 exactly, so nothing remains.
                    Assert.Equal(0, payment.RemainderPrice);
                    // Printing saves the sale. An empty message list and an emptied till show that
                    // it went through and the till was reset.
                    Dialogs.Answering(() => Dialogs.Call(payment, "BtnReceiptPrint_Click"), f => { }, messages);
                    Assert.Empty(messages);
                    Assert.Empty(till.GoodForGrids);
                }
            }
            finally
            {
                terminal.Stop();
            }

            // The sale is found through the first good, which no other test sells. SettlePrice
            // holds the 250,000 paid in cash, while the card part sits in its own bank-account
            // row.
            WhDocH sale = Assert.Single(SalesOf(goods[0]));
            Assert.Equal(650000, sale.PayablePrice);
            Assert.Equal(50000, sale.DiscountPrice);
            Assert.Equal(250000, sale.SettlePrice);
            using (var db = new UnitOfWork())
            {
                // OutputValue is the sold quantity of each line. Ordered by good id, the expected
                // quantities are 2, 1 and 1.
                Assert.Equal(new[] { 2.0, 1, 1 }, db.WhDocDRepository.Get(x => x.WhDocH_ID == sale.RowID).OrderBy(x => x.Good_ID).Select(x => x.OutputValue));
                WhDocHBankAccount card = Assert.Single(db.WhDocHBankAccountRepository.Get(x => x.WhDocH_ID == sale.RowID));
                // The card row and the terminal's result both carry 400,000, which ties the card
                // payment to this POS.
                Assert.Equal(400000, card.SettlePrice);
                Assert.Equal(pos.RowID, card.POS_ID);
                Assert.Equal(400000, Assert.Single(db.PosResultRepository.Get(x => x.POS_ID == pos.RowID)).Price);
            }
            // One invoice print: the seed sets no second printer.
            Assert.Single(Directory.GetFiles(printDir));
        }

        [Fact]
        public void RestaurantTill_OpensATable_AddsDishes_MovesToPaymentAndClosesTheTable()
        {
            Program.OpenSession();
            Good dish;
            int tableId;
            using (var db = new UnitOfWork())
            {
                // The dish sells at 300,000. A table of the test's own is inserted so the
                // selection dialog can be matched by its RowID.
                dish = BllRows.NewGood(db, 100000, 300000);
                var table = new RestaurantTables { RowName = "میز آزمون", TableCapacity = 2 };
                db.RestaurantTablesRepository.Insert(table);
                Assert.True(db.Save());
                tableId = table.RowID;
            }
            var messages = new List<string>();
            using (var till = new FrmRestaurantSaleInvoice())
            {
                till.Show();
                // The table dialog's grid is scanned for this test's table, and that row is
                // focused before BtnSelect_Click.
                Dialogs.Answering(() => Dialogs.Call(till, "BtnSelectTable_Click"), Later(f =>
                {
                    var view = Dialogs.Field<GridView>(f, "dgvTable");
                    for (int i = 0; i < view.RowCount; i++)
                        if (Convert.ToInt32(view.GetRowCellValue(i, "RowID")) == tableId)
                            view.FocusedRowHandle = i;
                    Dialogs.Call(f, "BtnSelect_Click");
                }), messages);
                Assert.Equal(tableId, till.TableID);
                // Entering the same code twice must come to 600,000, two portions at 300,000.
                Invoke(till, "EnterBarcode", dish.RowCode);
                Invoke(till, "EnterBarcode", dish.RowCode);
                Assert.Equal("600,000", Dialogs.Field<TextEdit>(till, "txtNumericPayablePrice").Text);
                // The payment form answers by choosing cash, which opens FrmCashPayment2. That
                // dialog is confirmed with the amount it shows, and then the payment form sells
                // without a receipt.
                Dialogs.Answering(() => Dialogs.Call(till, "BtnPrintAndBuy_Click"), Later(f =>
                {
                    if (f is FrmRestaurantPayment)
                    {
                        Dialogs.Call(f, "BtnCashPayment_Click");
                        Dialogs.Call(f, "BtnSellWithoutReceipt_Click");
                    }
                    else if (f is FrmCashPayment2)
                    {
                        Dialogs.Call(f, "BtnConfirm_Click");
                    }
                }), messages);
                Assert.Empty(messages);
                // After the sale the table is released (TableID back to 0) and the grid is
                // cleared.
                Assert.Equal(0, till.TableID);
                Assert.Empty(till.goodForGrids);
            }
            WhDocH sale = Assert.Single(SalesOf(dish));
            Assert.Equal(tableId, sale.Table_ID);
            Assert.Equal((byte)1, sale.DeliveryType_ID);
            Assert.Equal(600000, sale.PayablePrice);
            Assert.Equal(600000, sale.SettlePrice);
        }

        [Fact]
        public void RestaurantTill_SetsAnAmountUpToTheMaximumByTwoPlusSigns_AndRefusesMoreOrAPercentDiscountOfAHundred()
        {
            Program.OpenSession();
            Good dish;
            using (var db = new UnitOfWork())
            {
                dish = BllRows.NewGood(db, 100000, 300000);
                // MaxCount 3 caps the amount the till accepts for this dish.
                dish.MaxCount = 3;
                Assert.True(db.Save());
            }
            var messages = new List<string>();
            using (var till = new FrmRestaurantSaleInvoice())
            {
                till.Show();
                Invoke(till, "EnterBarcode", dish.RowCode);
                Dialogs.Field<GridView>(till, "dgvGoods").FocusedRowHandle = 0;
                // An amount followed by two plus signs and Enter sets the focused row's amount. 3
                // is accepted, while 4 exceeds MaxCount and raises the first expected message.
                foreach (string amount in new[] { "3++", "4++" })
                {
                    Type(till, "txtBarcode", amount);
                    Dialogs.Answering(() => Dialogs.Enter(till, "TxtBarcode_KeyDown"), f => { }, messages);
                }
                // A 150 percent discount is refused with the second expected message.
                Dialogs.Answering(() => till.SetPercentDiscount(150), f => { }, messages);
                Assert.Equal(new[] { "مقدار کالای انتخاب شده از حداکثر مقدار تعیین شده برای فروش بیشتر می‌باشد", "مقدار تخفیف از مبلغ قابل پرداخت بیشتر یا برابر آن می‌باشد" }, messages);
                // The amount stays at 3, so the total is 3 × 300,000 = 900,000.
                Assert.Equal("900,000", Dialogs.Field<TextEdit>(till, "txtNumericPayablePrice").Text);
            }
        }

        [Fact]
        public void RestaurantTill_ARowsSalePriceChangedByDoubleClick_KeepsTheRowsDiscountInTheTotal()
        {
            Program.OpenSession();
            Good dish;
            using (var db = new UnitOfWork())
            {
                dish = BllRows.NewGood(db, 100000, 300000);
                // The dish carries a 50,000 discount that must survive the change of price.
                dish.DiscountPrice = 50000;
                Assert.True(db.Save());
            }
            var messages = new List<string>();
            using (var till = new FrmRestaurantSaleInvoice())
            {
                till.Show();
                // As for a user whose settings let the till's sale price be changed.
                typeof(FrmRestaurantSaleInvoice).GetField("CoffeSale", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(till, true);
                Invoke(till, "EnterBarcode", dish.RowCode);
                Dialogs.Field<GridView>(till, "dgvGoods").FocusedRowHandle = 0;
                // Double-clicking the focused row opens a price dialog, where 400,000 replaces
                // 300,000.
                Dialogs.Answering(() => Dialogs.Call(till, "DgvGoods_DoubleClick"), Later(f =>
                {
                    Type(f, "txtPrice", "400000");
                    Dialogs.Call(f, "BtnConfirm_Click");
                }), messages);
                Assert.Empty(messages);
                // 400,000 - 50,000
                Assert.Equal("350,000", Dialogs.Field<TextEdit>(till, "txtNumericPayablePrice").Text);
            }
        }

        [Fact]
        public void RestaurantTill_ReopensASavedInvoiceForEditing_WithEachCardPaymentsOwnAmount()
        {
            Program.OpenSession();
            Good dish;
            using (var db = new UnitOfWork())
                dish = BllRows.NewGood(db, 100000, 300000);
            // A saved 300,000 invoice whose fourth argument, 100,000, is expected back as the
            // second settlement, next to a 200,000 card row on a POS that is never used.
            WhDocH sale = BllRows.NewInvoice(21, 1, 300000, 100000);
            sale.WhDocHBankAccount.Add(new WhDocHBankAccount { Branch_ID = BllRows.Branch, BankAccount_ID = BllRows.BankAccount, POS_ID = NewPos(0).RowID, SettlePrice = 200000 });
            using (var db = new UnitOfWork())
                Assert.Equal(global::BLL.DBChangesEnum.Success, new global::BLL.WhDocHBLL(db).InsertStoreSaleFactor(sale, new List<Models.GoodModel> { BllRows.Line(dish, 1, 300000) }));
            using (var till = new FrmRestaurantSaleInvoice())
            {
                till.Show();
                till.LoadForEdit(sale.RowID);
                // The card settlement comes first, then the other one, each with its own amount
                // and not the invoice total.
                Assert.Equal(new[] { 200000m, 100000m }, till.SettlementForGrids.Select(x => x.TransactionPrice));
            }
        }

        [Fact]
        public void ReturnGoods_ReturnsPartOfASoldInvoice()
        {
            Program.OpenSession();
            Good good;
            using (var db = new UnitOfWork())
                good = BllRows.NewGood(db, 50000, 100000);
            // Three units sold at 100,000 make a 300,000 invoice.
            WhDocH sale = Sold(BllRows.Line(good, 3, 100000));
            var messages = new List<string>();
            using (var form = new FrmReturnGoods())
            {
                form.Show();
                // The sold invoice is loaded by its number. Enter is raised through
                // TxtDocNo_KeyDown because setting Text alone does not load it.
                Type(form, "txtDocNo", sale.DocNo.ToString());
                Dialogs.Enter(form, "TxtDocNo_KeyDown");
                var view = Dialogs.Field<GridView>(form, "dgvGoods");
                view.FocusedRowHandle = 0;
                // The first line is both focused and selected, so SetQuantity sets the returned
                // amount of that line.
                view.SelectRow(0);
                form.SetQuantity(2);
                Dialogs.Answering(() => Dialogs.Call(form, "BtnInsertReturnGood_Click"), f => { }, messages);
            }
            using (var db = new UnitOfWork())
            {
                // The return is linked to the sale by one TableRGFactor row whose docnoretfactor
                // is the return invoice's number, looked up as type 2.
                var link = Assert.Single(db.TableRGFactorRepository.Get(x => x.whdochid == sale.RowID));
                long returnNo = Convert.ToInt64(link.docnoretfactor);
                WhDocH returned = db.WhDocHRepository.Get(x => x.Fix_WhDocType2_ID == 2 && x.DocNo == returnNo).Single();
                // Two units at 100,000 give 200,000, recorded as an input of 2 on the return's
                // only line.
                Assert.Equal(200000, returned.PayablePrice);
                Assert.Equal(2, Assert.Single(db.WhDocDRepository.Get(x => x.WhDocH_ID == returned.RowID)).InputValue);
            }
        }

        [Fact]
        public void ReturnGoods_IgnoresAnEmptyNumber_AndGivesEachReturnOfASittingItsOwnCashPayment()
        {
            Program.OpenSession();
            Good good;
            using (var db = new UnitOfWork())
                good = BllRows.NewGood(db, 50000, 100000);
            WhDocH sale = Sold(BllRows.Line(good, 3, 100000));
            using (var form = new FrmReturnGoods())
            {
                form.Show();
                // Enter on an empty number comes first and must not stop the returns that follow.
                Dialogs.Enter(form, "TxtDocNo_KeyDown");
                // Two returns of one unit each are made in the same sitting, reloading the invoice
                // each time.
                for (int i = 0; i < 2; i++)
                {
                    Type(form, "txtDocNo", sale.DocNo.ToString());
                    Dialogs.Enter(form, "TxtDocNo_KeyDown");
                    var view = Dialogs.Field<GridView>(form, "dgvGoods");
                    view.FocusedRowHandle = 0;
                    view.SelectRow(0);
                    form.SetQuantity(1);
                    Dialogs.Answering(() => Dialogs.Call(form, "BtnInsertReturnGood_Click"), f => { }, new List<string>());
                }
            }
            using (var db = new UnitOfWork())
            {
                var returnNos = db.TableRGFactorRepository.Get(x => x.whdochid == sale.RowID).Select(x => Convert.ToInt64(x.docnoretfactor)).ToList();
                Assert.Equal(2, returnNos.Count);
                foreach (long returnNo in returnNos)
                {
                    WhDocH returned = Assert.Single(db.WhDocHRepository.Get(x => x.Fix_WhDocType2_ID == 2 && x.DocNo == returnNo));
                    // Each return has exactly one cash payment, of its own 100,000.
                    Assert.Equal(100000, Assert.Single(db.WhDocHCashPaymentRepository.Get(x => x.WhDoch_ID == returned.RowID)).Price);
                }
            }
        }

        [Fact]
        public void ReturnGoods_RefusesMoreThanTheInvoiceHeldOfAGoodOnTwoLines()
        {
            Program.OpenSession();
            Good good;
            using (var db = new UnitOfWork())
                good = BllRows.NewGood(db, 50000, 100000);
            // The good sits on two lines of 3 and 2 units, 5 in all.
            WhDocH sale = Sold(BllRows.Line(good, 3, 100000), BllRows.Line(good, 2, 100000));
            var messages = new List<string>();
            using (var form = new FrmReturnGoods())
            {
                form.Show();
                Type(form, "txtDocNo", sale.DocNo.ToString());
                Dialogs.Enter(form, "TxtDocNo_KeyDown");
                var view = Dialogs.Field<GridView>(form, "dgvGoods");
                // Each line asks for 4 units, more than either line holds and 8 against 5 in
                // total. The insert must be refused, and no return link is saved.
                for (int i = 0; i < 2; i++)
                {
                    view.FocusedRowHandle = i;
                    view.SelectRow(i);
                    form.SetQuantity(4);
                }
                Dialogs.Answering(() => Dialogs.Call(form, "BtnInsertReturnGood_Click"), f => { }, messages);
            }
            Assert.Equal(new[] { "مقادیر انتخاب شده از مقادیر کالاها در فاکتور اصلی بیشتر می‌باشد" }, messages);
            using (var db = new UnitOfWork())
                Assert.Empty(db.TableRGFactorRepository.Get(x => x.whdochid == sale.RowID));
        }

        [Fact]
        public void ReturnSaleOne_TakesALinesPercentDiscountOffOnce()
        {
            Program.OpenSession();
            Good good;
            using (var db = new UnitOfWork())
                good = BllRows.NewGood(db, 50000, 100000);
            using (var form = new Forms.Operation.Factors.Sale_Coffer.FrmReturnSaleOne())
            {
                form.Show();
                Invoke(form, "EnterBarcode", good.RowCode);
                // A 10 percent discount is set on the row before its amount is raised from 1 to 2.
                Dialogs.Field<GridView>(form, "dgvGoods").SetFocusedRowCellValue("DiscountPercent", 10);
                Dialogs.Call(form, "btnIncreaseAmount_Click");
                // 2 x 100,000 less 10%
                Assert.Equal("180,000", Dialogs.Field<TextEdit>(form, "txtPayablePrice").Text);
            }
        }

        [Fact]
        public void ReturnSaleOne_OfAGoodGivenFree_IsRecordedAtNothing()
        {
            Program.OpenSession();
            Good good;
            using (var db = new UnitOfWork())
                good = BllRows.NewGood(db, 50000, 0);
            using (var form = new Forms.Operation.Factors.Sale_Coffer.FrmReturnSaleOne())
            {
                form.Show();
                Invoke(form, "EnterBarcode", good.RowCode);
                // The only row is selected so the insert includes it. Dialogs get no answer and
                // their messages are discarded.
                Dialogs.Field<GridView>(form, "dgvGoods").SelectRow(0);
                Dialogs.Answering(() => Dialogs.Call(form, "btnInsertReturnGood_Click"), f => { }, new List<string>());
            }
            using (var db = new UnitOfWork())
            {
                WhDocD line = Assert.Single(db.WhDocDRepository.Get(x => x.Good_ID == good.RowID));
                // Type 2 marks a return invoice, as in the other return tests, and its payable
                // amount must be 0.
                Assert.Equal(2, line.WhDocH.Fix_WhDocType2_ID);
                Assert.Equal(0, line.WhDocH.PayablePrice);
            }
        }

        [Fact]
        public void FontSettings_RefusesAColumnCountThatIsNoNumber()
        {
            Program.OpenSession();
            var messages = new List<string>();
            using (var form = new Forms.Operation.Factors.Sale_Coffer.FontCofferResSelect(null))
            {
                form.Show();
                // A column count written in words is not a number and must be refused with exactly
                // one message.
                Type(form, "columnnumber", "سه");
                Dialogs.Answering(() => Dialogs.Call(form, "simpleButton2_Click_1"), f => { }, messages);
            }
            Assert.Equal(new[] { "تعداد ستون‌ها صحیح نمی‌باشد" }, messages);
        }

        [Fact]
        public void CofferDiscount_DefinedInItsList_IsAppliedOnTheTill()
        {
            Program.OpenSession();
            // The amount is 1000 plus NewNumber mod 9000 so the row can be told apart from earlier
            // runs' discounts; for example, 12345 gives 1000 + 3345 = 4345.
            decimal price = 1000 + BllRows.NewNumber() % 9000;
            // The add form is given the list form and 0, and saving it stores the new coffer
            // discount.
            using (var list = new FrmCofferDiscounts())
            using (var add = new FrmAddCofferDiscounts(list, 0))
            {
                list.Show();
                add.Show();
                Type(add, "txtPrice", price.ToString());
                Dialogs.Call(add, "BtnSave_Click");
            }
            Good good;
            using (var db = new UnitOfWork())
                good = BllRows.NewGood(db, 50000, 100000);
            using (var till = new FrmStoreSalesInvoice())
            {
                till.Show();
                Invoke(till, "EnterBarcode", good.RowCode);
                var messages = new List<string>();
                // In the discount dialog the row whose Price equals this amount is focused before
                // BtnSelect_Click.
                Dialogs.Answering(() => Dialogs.Call(till, "BtnSelectiveDiscount_Click"), Later(f =>
                {
                    var view = Dialogs.Field<GridView>(f, "dgvDiscounts");
                    for (int i = 0; i < view.RowCount; i++)
                        if (Convert.ToDecimal(view.GetRowCellValue(i, "Price")) == price)
                            view.FocusedRowHandle = i;
                    Dialogs.Call(f, "BtnSelect_Click");
                }), messages);
                Assert.Equal(price, till.DiscountPrice);
                // The payable amount is the good's 100,000 less the discount, formatted with
                // thousands separators; for example, 4,345 gives 95,655.
                Assert.Equal((100000 - price).ToString("N0"), Dialogs.Field<TextEdit>(till, "txtNumericPayablePrice").Text);
            }
        }

        [Fact]
        public void DocumentMenu_PaysAnExpenseFromTheCoffer_WithItsVoucher()
        {
            Program.OpenSession();
            int expenseType;
            using (var db = new UnitOfWork())
            {
                // A fresh expense type of the branch, named with a fresh number, serves as the
                // debtor.
                var expense = new ExpenseType { Branch_ID = BllRows.Branch, RowName = "هزینه آزمون " + BllRows.NewNumber(), IsActive = true };
                db.ExpenseTypeRepository.Insert(expense);
                Assert.True(db.Save());
                expenseType = expense.RowID;
            }
            decimal price = 1000 + BllRows.NewNumber() % 9000;
            var messages = new List<string>();
            // The menu is built with settings whose CofferDocumentExpense flag is set.
            using (var menu = new Forms.Operation.Factors.Sale_Coffer.FrmDocumentSelect(null, new AppUserSettings { CofferDocumentExpense = true }))
            {
                menu.Show();
                // The voucher form is filled with the expense type as debtor, the coffer as
                // creditor and the amount, then saved.
                Dialogs.Answering(() => Dialogs.Call(menu, "simpleButton2_Click"), Later(f =>
                {
                    Dialogs.Field<LookUpEdit>(f, "lookUpDebtor").EditValue = expenseType;
                    Dialogs.Field<LookUpEdit>(f, "lookUpCreditor").EditValue = BllRows.Coffer;
                    Type(f, "txtPrice", price.ToString());
                    Dialogs.Call(f, "BtnSave_Click");
                }), messages);
            }
            Assert.Empty(messages);
            using (var db = new UnitOfWork())
            {
                // The voucher has type 10 and this expense type as debtor. Its accounting document
                // is read back with GetDocHByRelateRowID(doc.RowID, 14).
                SimpleDoc doc = db.SimpleDocRepository.Get(x => x.Fix_SimpleDocType_ID == 10 && x.AccID_Debtor == expenseType).Single();
                Assert.Equal(price, doc.DocPrice);
                Assert.Equal(BllRows.Coffer, doc.AccID_Creditor);
                // Ordering by credit amount puts the line with 0 credit first. So the expected
                // groups read 8 then 7, and each side holds the price once.
                var lines = db.DocHRepository.GetDocHByRelateRowID(doc.RowID, 14).DocD.OrderBy(x => x.BesPrice).ToList();
                Assert.Equal(new[] { 8, 7 }, lines.Select(x => (int)x.Fix_Acc1_ID));
                Assert.Equal(new[] { price, 0 }, lines.Select(x => x.BedPrice));
                Assert.Equal(new[] { 0, price }, lines.Select(x => x.BesPrice));
            }
        }

        [Fact]
        public void LockScreen_StaysLockedOnAWrongPassword_AndUnlocksWithTheUsersPassword()
        {
            Program.OpenSession();
            // The signed-in user is kept so the finally block can restore it, because
            // Variable.UserId is shared by every test.
            short signedIn = Variable.UserId;
            UserInfo cashier;
            using (var db = new UnitOfWork())
                cashier = BllRows.NewUser(db);
            var messages = new List<string>();
            bool tillHidden = false, lockedAfterWrongPassword = false;
            using (var till = new FrmStoreSalesInvoice())
            {
                till.Show();
                // A cashier of this test's own, whose password no other test changes.
                Variable.UserId = cashier.RowID;
                try
                {
                    // While the lock screen is up the till must be hidden. The cashier's password
                    // with an x appended keeps it locked and shows one message; the right password
                    // unlocks it.
                    Dialogs.Answering(() => Dialogs.Call(till, "BtnLockScreen_Click"), Later(f =>
                    {
                        if (f is FrmLockScreen)
                        {
                            tillHidden = !till.Visible;
                            Type(f, "txtPassword", cashier.UserLoginPassword + "x");
                            Dialogs.Call(f, "BtnUnlock_Click");
                            lockedAfterWrongPassword = f.Visible;
                            Type(f, "txtPassword", cashier.UserLoginPassword);
                            Dialogs.Call(f, "BtnUnlock_Click");
                            // A lock screen that stays locked fails the test rather than hang it.
                            if (f.Visible)
                                f.Close();
                        }
                    }), messages);
                }
                finally
                {
                    Variable.UserId = signedIn;
                }
                // After unlocking, the till must be visible again.
                Assert.True(tillHidden);
                Assert.True(lockedAfterWrongPassword);
                Assert.Equal(new[] { "رمز عبور اشتباه است" }, messages);
                Assert.True(till.Visible);
            }
        }

        [Fact]
        public void Till_RefusesAnUnknownCode_AndAPaymentLessThanDue()
        {
            Program.OpenSession();
            Good good;
            using (var db = new UnitOfWork())
                good = BllRows.NewGood(db, 50000, 100000);
            var messages = new List<string>();
            using (var till = new FrmStoreSalesInvoice())
            {
                till.Show();
                // An unknown code shows one message and adds no row.
                Dialogs.Answering(() => Invoke(till, "EnterBarcode", "unknown-" + BllRows.NewNumber()), f => { }, messages);
                Assert.Equal(new[] { "بارکد وارد شده یافت نشد" }, messages);
                Assert.Empty(till.GoodForGrids);

                Invoke(till, "EnterBarcode", good.RowCode);
                // A 100,000 invoice paid only 40,000 in cash leaves 60,000 unsettled, and the last
                // message reports that amount.
                var payment = new FrmPayment(100000, till, "") { PersonID = 1, goodForGrids = till.GoodForGrids.ToList() };
                payment.Show();
                payment.GridBinding();
                Dialogs.Answering(() => Dialogs.Call(payment, "BtnCashPayment_Click"), Later(f =>
                {
                    Type(f, "txtPrice", "40000");
                    Dialogs.Call(f, "BtnConfirm_Click");
                }), messages);
                // Selling without a receipt is refused, so the till keeps its row and no sale
                // invoice is saved.
                Dialogs.Answering(() => Dialogs.Call(payment, "BtnSellWithoutReceipt_Click"), f => { }, messages);
                Assert.Equal("مبلغ 60,000 ریال از فاکتور تسویه نشده است.", messages.Last());
                Assert.Single(till.GoodForGrids);
            }
            Assert.Empty(SalesOf(good));
        }
    }
}
