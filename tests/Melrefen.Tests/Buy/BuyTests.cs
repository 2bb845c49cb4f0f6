/*
 * Drives the purchase, purchase-return and purchase pro-forma screens the way a user does, then
 * checks the rows the database holds afterwards. Each test seeds its goods and suppliers through
 * its own short-lived UnitOfWork, so the form's own connection reads them as saved rows. It then
 * shows the form, types into its controls and calls its private handlers by reflection. The
 * helpers run every handler that may open a dialog or message box under Answering, so that the
 * test never blocks on a modal window. Stock, prices and headers are read back afterwards through
 * a fresh UnitOfWork.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BLL;
using DBAL;
using DevComponents.DotNetBar.Validator;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Melrefen.Forms.Operation.Factors;
using Melrefen.Tests.BLL;
using Models;
using Xunit;
using static Melrefen.Tests.Financial.Dialogs;

namespace Melrefen.Tests.Buy
{
    /// <summary>
    /// The purchase screens as the main window opens them: filled through their controls and saved
    /// through their own handlers, the dialogs they open answered as a user answers them.
    /// </summary>
    public class BuyTests
    {
        /// <summary>
        /// Application.DoEvents lets the Load and Shown handlers and the first layout run before
        /// any control is read, so the test sees the form as a user would after it opens.
        /// </summary>
        private static T Shown<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Calls the named handler while any form it opens is closed, and returns the texts of the
        /// message boxes it raised. An empty list means the handler finished without complaint.
        /// </summary>
        private static List<string> Click(Form form, string handler)
        {
            var messages = new List<string>();
            Answering(() => Call(form, handler), f => f.Close(), messages);
            return messages;
        }

        /// <summary>A code typed into a box and Enter pressed on it, as a user or a barcode reader does.</summary>
        private static void Type(Form form, string box, string text, string handler)
        {
            // The text is set first because the key handler reads the box when Enter arrives.
            Field<TextEdit>(form, box).Text = text;
            Enter(form, handler);
        }

        /// <summary>
        /// The number (a short one: the numbers the system gives follow the test rows' long ones),
        /// the invoice kind (goods, not services) and the supplier by its code.
        /// </summary>
        private static void Begin(Form form, Person supplier)
        {
            // For example, a number of 12345678901234 gives 12345678901234 % 1000000000 =
            // 678901234.
            Field<TextEdit>(form, "txtDocNo").Text = (BllRows.NewNumber() % 1000000000).ToString();
            Field<ComboBoxEdit>(form, "comboBoxSearchType").SelectedIndex = 0;
            // With no supplier the person box stays empty, which is how the refusal test reaches
            // the missing-supplier check.
            if (supplier != null)
                Type(form, "txtPersonCode", supplier.RowCode, "TxtPersonCode_KeyDown");
        }

        /// <summary>The supplier picked in the search dialog that the "..." button opens.</summary>
        private static void PickSupplier(Form form, Person supplier)
        {
            // The search dialog is filled and its select button pressed as it opens. Its message
            // texts go into a list that is never read.
            Answering(() => Call(form, "BtnAddPerson_Click"), f =>
            {
                Field<TextEdit>(f, "txtSearch").Text = supplier.RowCode;
                Call(f, "BtnSelect_Click");
            }, new List<string>());
        }

        /// <summary>The focused line's quantity typed into the goods grid.</summary>
        private static void Quantity(Form form, double amount)
        {
            // Setting the cell directly does not pass through the grid's in-place editor. The
            // handler the grid raises when that editor closes is therefore called by hand, so the
            // form recomputes the line and the totals.
            Field<GridView>(form, "dgvGoods").SetFocusedRowCellValue("Amount", amount);
            Call(form, "DgvGoods_HiddenEditor");
        }

        private static List<string> Save(Form form)
        {
            var messages = new List<string>();
            // The button is passed as the sender. The pro-forma test passes the save-and-new
            // button instead and then reuses the same form, so the sender decides what happens
            // after a save.
            object button = Field<SimpleButton>(form, "btnSaveAndExit");
            Answering(() => form.GetType().GetMethod("InsertAndUpdate").Invoke(form, new[] { button, EventArgs.Empty }), f => f.Close(), messages);
            return messages;
        }

        private static double Stock(int goodId)
        {
            // A separate unit of work reads what the form committed rather than anything cached by
            // the test's earlier contexts.
            using (var db = new UnitOfWork())
            {
                return db.GoodRepository.GetGoodStock(goodId, BllRows.Warehouse, BllRows.FinancialYear);
            }
        }

        [Fact]
        public void BuyInvoice_OfTwoGoods_RaisesTheirStock_AndTakesTheNewPurchasePrice()
        {
            Program.OpenSession();
            Good oil, rice;
            Person supplier;
            // The goods are created with purchase price first, then sale price. That order is what
            // the 80000 old price asserted below relies on.
            using (var db = new UnitOfWork())
            {
                oil = BllRows.NewGood(db, 80000, 100000);
                rice = BllRows.NewGood(db, 120000, 150000);
                supplier = BllRows.NewPerson(db);
            }
            // A zero id opens an empty invoice for a new document.
            var form = Shown(new FrmBuyFactor(0, null, 0, null));
            Begin(form, supplier);
            // The barcode box also takes "quantity+" and "unit price++" for the line just added.
            Type(form, "txtGoodBarcode", oil.RowCode, "TxtGoodBarcode_KeyDown");
            // After these three entries the oil line holds 10 at 90000 = 900000. Rice then comes
            // in at its purchase price of 120000, and 5 of them make 600000, so the payable is
            // 900000 + 600000 = 1,500,000.
            Type(form, "txtGoodBarcode", "10+", "TxtGoodBarcode_KeyDown");
            Type(form, "txtGoodBarcode", "90000++", "TxtGoodBarcode_KeyDown");
            Type(form, "txtGoodBarcode", rice.RowCode, "TxtGoodBarcode_KeyDown");
            Type(form, "txtGoodBarcode", "5+", "TxtGoodBarcode_KeyDown");
            Assert.Equal("1,500,000", Field<TextEdit>(form, "txtTotalPayableAmount").Text);

            // Saving has to succeed with no message for the stock and price checks below to mean
            // anything.
            Assert.Empty(Save(form));
            Assert.Equal(10, Stock(oil.RowID));
            Assert.Equal(5, Stock(rice.RowID));
            using (var db = new UnitOfWork())
            {
                // The unit price typed on the invoice becomes the good's new purchase price, and
                // exactly one change row keeps the previous price.
                Assert.Equal(90000, db.GoodRepository.GetById(oil.RowID).PurchasePrice);
                var change = db.GoodPurchasePriceChangesRepository.Get(x => x.GoodID == oil.RowID).Single();
                Assert.Equal(80000, change.OldPrice);
                // Single also proves that one header was written for this new supplier.
                Assert.Equal(1500000, db.WhDocHRepository.Get(x => x.Person_ID == supplier.RowID).Single().PayablePrice);
            }
        }

        [Fact]
        public void BuyInvoice_WithNoSupplier_IsRefused_AndNothingIsSaved()
        {
            Program.OpenSession();
            Good good;
            using (var db = new UnitOfWork())
            {
                good = BllRows.NewGood(db, 50000, 60000);
            }
            var form = Shown(new FrmBuyFactor(0, null, 0, null));
            // No supplier is entered, so the save below has to stop at validation.
            Begin(form, null);
            Type(form, "txtGoodBarcode", good.RowCode, "TxtGoodBarcode_KeyDown");

            // The refusal shows no message box: the form stays open and the supplier code box is
            // marked red instead.
            Assert.Empty(Save(form));
            Assert.True(form.Visible);
            Assert.Equal(eHighlightColor.Red, Field<Highlighter>(form, "highlighter1").GetHighlightColor(Field<TextEdit>(form, "txtPersonCode")));
            // Nothing moved, so the good still has no stock.
            Assert.Equal(0, Stock(good.RowID));
            form.Close();
        }

        [Fact]
        public void BuyReturn_Opened_StartsWithTheUsersSearchType()
        {
            Program.OpenSession();
            var form = Shown(new FrmReturneBuyFactor(0, null));
            // The seed's user saved the second search type (DefaultSearchType 2).
            Assert.Equal(1, Field<ComboBoxEdit>(form, "comboBoxSearchType").SelectedIndex);
            form.Close();
        }

        [Fact]
        public void BuyReturn_OfOneLine_LowersTheStock()
        {
            Program.OpenSession();
            Good good;
            Person supplier;
            using (var db = new UnitOfWork())
            {
                good = BllRows.NewGood(db, 40000, 50000);
                supplier = BllRows.NewPerson(db);
                // The purchase of 10 at 40000 is saved through the business layer, so the return
                // has stock to take from.
                var bought = BllRows.NewInvoice(1, supplier.RowID, 400000, 0);
                Assert.Equal(DBChangesEnum.Success, new WhDocHBLL(db).InsertWhDocH(bought, new List<GoodModel> { BllRows.Line(good, 10, 40000) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Purchase));
            }
            var form = Shown(new FrmReturneBuyFactor(0, null));
            Begin(form, supplier);
            Type(form, "txtGoodBarcode", good.RowCode, "TxtGoodBarcode_KeyDown");
            // Returning 3 of the 10 gives 3 × 40000 = 120000 payable and leaves 10 - 3 = 7 in
            // stock.
            Quantity(form, 3);
            Assert.Equal("120,000", Field<TextEdit>(form, "txtTotalPayableAmount").Text);

            Assert.Empty(Save(form));
            Assert.Equal(7, Stock(good.RowID));
            using (var db = new UnitOfWork())
            {
                // Type 22 is the return kind, the one the next test passes together with
                // DocHType.PurchaseReturn, so only the return is picked out and not the earlier
                // purchase.
                var returned = db.WhDocHRepository.Get(x => x.Person_ID == supplier.RowID && x.Fix_WhDocType2_ID == 22).Single();
                Assert.Equal(120000, returned.PayablePrice);
            }
        }

        [Fact]
        public void BuyReturn_WithAnIncrease_OpenedForEditing_ShowsTheIncrease_InItsPayable()
        {
            Program.OpenSession();
            WhDocH returned;
            using (var db = new UnitOfWork())
            {
                var increase = new InvoiceIncrease { Branch_ID = BllRows.Branch, RowName = "حمل", IsActive = true };
                db.InvoiceIncreaseRepository.Insert(increase);
                Assert.True(db.Save());
                var good = BllRows.NewGood(db, 40000, 50000);
                returned = BllRows.NewInvoice(22, BllRows.NewPerson(db).RowID, 130000, 0);
                // Discounts and taxes are zeroed, so the payable is just the lines' 120000 plus
                // the 10000 increase, which makes 130000.
                returned.TotalPrice = 120000;
                returned.DiscountPrice = returned.TaxPrice = 0;
                returned.DiscountPercent = returned.TaxPercent = 0;
                var increases = new List<WhDocHInvoiceIncreaseModel> { new WhDocHInvoiceIncreaseModel { InvoiceIncreaseID = increase.RowID, PercentOrPriceID = 2, IncreasePrice = 10000 } };
                Assert.Equal(DBChangesEnum.Success, new WhDocHBLL(db).InsertWhDocH(returned, new List<GoodModel> { BllRows.Line(good, 3, 40000) }, increases, BllRows.NoDecreases, (byte)DocHType.PurchaseReturn));
            }
            // Opening with the saved row id loads the document for editing. The asserts check that
            // the increase is read back into its box and into the payable.
            var form = Shown(new FrmReturneBuyFactor(returned.RowID, null));
            Assert.Equal("10,000", Field<TextEdit>(form, "txtInvoiceIncreaseFactor").Text);
            Assert.Equal("130,000", Field<TextEdit>(form, "txtTotalPayableAmount").Text);
            form.Close();
        }

        [Fact]
        public void PurchaseProForma_Saved_HoldsItsSupplierAndLines()
        {
            Program.OpenSession();
            Good good;
            Person supplier;
            using (var db = new UnitOfWork())
            {
                good = BllRows.NewGood(db, 30000, 40000);
                supplier = BllRows.NewPerson(db);
            }
            // Begin is given no supplier because on this screen it is chosen through the search
            // dialog.
            var form = Shown(new FrmPreBuyFactor(0, null, 1));
            Begin(form, null);
            PickSupplier(form, supplier);
            Type(form, "txtGoodBarcode", good.RowCode, "TxtGoodBarcode_KeyDown");
            // 4 × 30000 makes the 120000 payable asserted below.
            Quantity(form, 4);

            Assert.Empty(Save(form));
            using (var db = new UnitOfWork())
            {
                var proformaH = db.ProformaHRepository.Get(x => x.Person_ID == supplier.RowID).Single();
                Assert.Equal((byte)Enums.WhDocType.پیش_فاکتور_خرید, proformaH.Fix_WhDocType2_ID);
                Assert.Equal(120000, proformaH.PayablePrice);
                var line = db.ProformaDRepository.Get(x => x.ProformaH_ID == proformaH.RowID).Single();
                Assert.Equal(4, line.InputValue);
                Assert.Equal(good.RowID, line.Good_ID);
            }
            // A pro-forma only records the lines, so the good's stock stays at zero.
            Assert.Equal(0, Stock(good.RowID));
        }

        [Fact]
        public void PurchaseProForma_WithADiscountTypedAsAnAmount_KeepsIt_AndTheNextOneStartsWithout()
        {
            Program.OpenSession();
            Good good;
            Person supplier;
            using (var db = new UnitOfWork())
            {
                good = BllRows.NewGood(db, 30000, 40000);
                supplier = BllRows.NewPerson(db);
            }
            var form = Shown(new FrmPreBuyFactor(0, null, 1));
            // Both documents are entered on the same form, which tests that saving with the
            // save-and-new button leaves no discount behind for the next one.
            for (int document = 0; document < 2; document++)
            {
                Begin(form, null);
                PickSupplier(form, supplier);
                Type(form, "txtGoodBarcode", good.RowCode, "TxtGoodBarcode_KeyDown");
                Quantity(form, 4);
                if (document == 0)
                {
                    // A percent first, then an amount typed over it in the amount box.
                    Field<TextEdit>(form, "txtDiscountPercent").Text = "10";
                    var amount = Field<TextEdit>(form, "txtDiscountPrice");
                    // The amount box needs real focus before its text changes, so that the form
                    // treats the amount as the one typed and recomputes from it rather than from
                    // the 10 percent. Activate, Focus and DoEvents give it that focus.
                    form.Activate();
                    amount.Focus();
                    Application.DoEvents();
                    amount.Text = "5000";
                    // The amount wins over the percent: 120000 - 5000 = 115000, where 10 percent
                    // would have given 108000.
                    Assert.Equal("115,000", Field<TextEdit>(form, "txtTotalPayableAmount").Text);
                    object button = Field<SimpleButton>(form, "btnSaveAndNew");
                    var messages = new List<string>();
                    Answering(() => form.GetType().GetMethod("InsertAndUpdate").Invoke(form, new[] { button, EventArgs.Empty }), f => f.Close(), messages);
                    Assert.Empty(messages);
                }
                else
                {
                    // The new document starts without the discount, so the payable is the full 4 ×
                    // 30000.
                    Assert.Equal("120,000", Field<TextEdit>(form, "txtTotalPayableAmount").Text);
                    // A cleared percent is saved as no percent.
                    Field<TextEdit>(form, "txtDiscountPercent").Text = "";
                    Assert.Empty(Save(form));
                }
            }
            using (var db = new UnitOfWork())
            {
                // Ordering by RowID puts the two headers in the order they were saved.
                var saved = db.ProformaHRepository.Get(x => x.Person_ID == supplier.RowID).OrderBy(x => x.RowID).ToList();
                Assert.Equal(new decimal?[] { 5000, 0 }, saved.Select(x => x.DiscountPrice));
                Assert.Equal(new decimal?[] { 115000, 120000 }, saved.Select(x => x.PayablePrice));
            }
        }

        [Fact]
        public void PurchaseRequestList_ShowsTheProForma_AndTurnsItIntoABuyInvoiceThatRaisesTheStock()
        {
            Program.OpenSession();
            Good good;
            int proformaId;
            using (var db = new UnitOfWork())
            {
                good = BllRows.NewGood(db, 30000, 40000);
                var supplier = BllRows.NewPerson(db);
                var proformaH = new ProformaH
                {
                    Person_ID = supplier.RowID, FinancialYear_ID = BllRows.FinancialYear, Branch_ID = BllRows.Branch,
                    Fix_RecordStatusType_ID = 1, Fix_WhDocType2_ID = 1, Fix_DiscountType_ID = 2, DocNo = BllRows.NewNumber() % 1000000000,
                    FDate = "1405/01/01", MDate = DateTime.Now, DiscountPercent = 0, DiscountPrice = 0, TaxPercent = 0, TaxPrice = 0, TotalPrice = 180000, PayablePrice = 180000,
                    TotalIncreasePrice = 0, TotalDecreasePrice = 0, InsertedBy = BllRows.Admin, FDateInsert = "1405/01/01"
                };
                // Six at 30000 match the 180000 total on the header. Zero discount and tax keep
                // the line at that price.
                var line = BllRows.Line(good, 6, 30000);
                line.DiscountPercent = 0;
                line.TaxPercent = 0;
                Assert.Equal(DBChangesEnum.Success, new ProformaHBLL(db).InsertProformaH(proformaH, new List<GoodModel> { line }, new List<ProformaHInvoiceIncreaseModel>(), new List<ProformaHInvoiceDecreaseModel>()));
                proformaId = proformaH.RowID;
            }
            var list = Shown(new BuyRequest());
            // The go button loads the list that the grid shows. It is read below from the field
            // behind the grid.
            Call(list, "BtnGo_Click");
            var rows = Field<List<ProformaHModel>>(list, "proformaHForGrids");
            Assert.Contains(rows, x => x.ID == proformaId);
            var grid = Field<GridView>(list, "dgvPreFactors");
            // The focused row is what the convert command acts on, so it is moved to the seeded
            // pro-forma's index in that list.
            grid.FocusedRowHandle = rows.FindIndex(x => x.ID == proformaId);

            // The forms open before the command are remembered, so that the invoice it opens is
            // the only new FrmBuyFactor.
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            list.GetType().GetMethod("BarButtonConvertPreFactorToFactor_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { null, null });
            Application.DoEvents();
            var invoice = (FrmBuyFactor)Application.OpenForms.Cast<Form>().Single(f => f is FrmBuyFactor && !before.Contains(f));
            // The converted invoice gets a short number of its own, the same way Begin gives one.
            Field<TextEdit>(invoice, "txtDocNo").Text = (BllRows.NewNumber() % 1000000000).ToString();
            // The pro-forma's single line has to arrive with its quantity of 6.
            Assert.Equal(6, Field<List<GoodModel>>(invoice, "goodForGrids").Single().Amount);

            Assert.Empty(Save(invoice));
            Assert.Equal(6, Stock(good.RowID));
            using (var db = new UnitOfWork())
            {
                // Once the invoice is saved, the pro-forma it came from no longer exists.
                Assert.Null(db.ProformaHRepository.GetById(proformaId));
            }
            list.Close();
        }

        [Fact]
        public void SalePriceType_AddedFromItsList_IsListed_AndARepeatedNameIsRefused()
        {
            Program.OpenSession();
            // A number is added to the name so that each run uses a name no earlier run has taken.
            string name = "قیمت " + BllRows.NewNumber();
            var list = Shown(new FrmTypesOfSellingPricesOfGoods());
            // The add form is given the list form, which is how the new price type shows up in the
            // list's field without reloading it.
            var add = Shown(new FrmAddTypesOfSellingPricesOfGoods(list, 0));
            Field<TextEdit>(add, "txtName").Text = name;
            Assert.Empty(Click(add, "BtnSave_Click"));
            Assert.Contains(Field<List<SalePriceTypeModel>>(list, "salePriceTypes"), x => x.RowName == name && x.IsActive == true);

            var repeated = Shown(new FrmAddTypesOfSellingPricesOfGoods(list, 0));
            Field<TextEdit>(repeated, "txtName").Text = name;
            // A repeated name gets exactly one message, the form stays open and the database still
            // holds a single row with that name.
            Assert.Equal(new[] { "نام وارد شده تکراری می‌باشد" }, Click(repeated, "BtnSave_Click"));
            Assert.True(repeated.Visible);
            using (var db = new UnitOfWork())
            {
                Assert.Single(db.SalePriceTypeRepository.Get(x => x.RowName == name));
            }
            repeated.Close();
            list.Close();
        }
    }
}
