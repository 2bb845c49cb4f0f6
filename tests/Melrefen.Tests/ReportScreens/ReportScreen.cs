/*
 * Drives report screens the way the main window opens them, and builds the trade data that most
 * report tests read. Go shows the screen, applies the caller's parameters, calls the private Go
 * handler by reflection and returns what the screen holds in its Rows field. Details reads the
 * detail grid for a focused row. Pick, Option, Check and Text set parameters, and must run inside
 * the set callback before Go presses the button. Trade saves a purchase and two sales through
 * WhDocHBLL in one unit of work, with a price that changes per run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using BLL;
using DBAL;
using DevExpress.XtraEditors;
using Melrefen.Forms.Report;
using Melrefen.Tests.BLL;
using Melrefen.Tests.Financial;
using Models;
using Xunit;

namespace Melrefen.Tests.ReportScreens
{
    /// <summary>
    /// Drives a report screen as its main-window item opens it: the user sets the parameters, presses
    /// Go and reads the rows (and the focused row's details) the screen shows.
    /// </summary>
    internal static class ReportScreen
    {
        public static List<T> Rows<T>(FrmReportBase screen, Action<FrmReportBase> set = null)
        {
            // The screen is disposed after its rows are read. Go is for callers that still need
            // the open screen.
            using (screen)
            {
                return Go<T>(screen, set);
            }
        }

        public static List<T> Go<T>(FrmReportBase screen, Action<FrmReportBase> set = null)
        {
            // Showing the screen first runs its load, which fills the option lookups before
            // parameters are set.
            if (!screen.Visible)
                screen.Show();
            set?.Invoke(screen);
            // This is a press of Go with a null sender.
            typeof(FrmReportBase).GetMethod("BtnGo_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { null, EventArgs.Empty });
            object rows = Dialogs.Field<object>(screen, "Rows");
            // A screen that left Rows null, such as one with no account picked, yields null rather
            // than an empty list.
            return rows == null ? null : ((IEnumerable)rows).Cast<T>().ToList();
        }

        /// <summary>The details the screen shows under its grid when the user focuses the row at index.</summary>
        public static List<T> Details<T>(FrmReportBase screen, int index)
        {
            // The list index from Go serves as the grid's row handle, so both must be in the same
            // order. Focusing the row makes the screen refill the detail grid.
            Dialogs.Field<DevExpress.XtraGrid.Views.Grid.GridView>(screen, "gridView1").FocusedRowHandle = index;
            return ((IEnumerable)Dialogs.Field<DevExpress.XtraGrid.GridControl>(screen, "gridControlDetail").DataSource).Cast<T>().ToList();
        }

        /// <summary>What the pickers chose (FrmSearch's ID).</summary>
        public static void Pick(FrmReportBase screen, int first, int second = 0)
        {
            typeof(FrmReportBase).GetField("PickID1", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(screen, first);
            // The second pick is always written, so a single-pick call resets it to 0.
            typeof(FrmReportBase).GetField("PickID2", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(screen, second);
        }

        public static void Option(FrmReportBase screen, object first, object second = null)
        {
            Dialogs.Field<LookUpEdit>(screen, "lookUpOption1").EditValue = first;
            // The second lookup is left as it was when no second value is passed.
            if (second != null)
                Dialogs.Field<LookUpEdit>(screen, "lookUpOption2").EditValue = second;
        }

        public static void Check(FrmReportBase screen, string name)
        {
            Dialogs.Field<CheckEdit>(screen, name).Checked = true;
        }

        public static void Text(FrmReportBase screen, string text)
        {
            Dialogs.Field<TextEdit>(screen, "textEdit1").Text = text;
        }
    }

    /// <summary>
    /// A purchase and two sales as the invoice screens save them (WhDocHBLL.InsertWhDocH with their
    /// vouchers), today: ten of a good bought from a supplier at Price, three then two sold to a
    /// customer at Price + 50,000, the second sale with 1,000 tax on the good and one service of 20,000.
    /// </summary>
    internal class Trade
    {
        public Person Customer;
        public Person Supplier;
        public Good Good;
        public Good Service;
        public WhDocH Purchase;
        public WhDocH Sale1;
        public WhDocH Sale2;
        public decimal Price;

        /// <summary>
        /// Every sale unit is marked up by 50,000, so each sold unit earns 50,000 over its purchase
        /// price.
        /// </summary>
        public decimal SalePrice => Price + 50000;
        /// <summary>
        /// This throws if either sale has no payable price.
        /// </summary>
        public decimal Sales => Sale1.PayablePrice.Value + Sale2.PayablePrice.Value;

        public static Trade New()
        {
            // This gives a multiple of 100 between 100,000 and 999,900. For example, NewNumber
            // 123,456: 123,456 mod 9,000 = 6,456, plus 1,000 is 7,456, times 100 is 745,600, so
            // SalePrice is 795,600.
            var trade = new Trade { Price = (BllRows.NewNumber() % 9000 + 1000) * 100 };
            using (var unitOfWork = new UnitOfWork())
            {
                trade.Customer = BllRows.NewPerson(unitOfWork);
                trade.Supplier = BllRows.NewPerson(unitOfWork);
                trade.Good = BllRows.NewGood(unitOfWork, trade.Price, trade.SalePrice);
                trade.Good.OrderPoint = 20;
                // Type 2 with no purchase price: a service sold at 20,000, saved with the good so
                // both have ids before the invoices use them.
                trade.Service = new Good { Branch_ID = BllRows.Branch, Fix_GoodType_ID = 2, Main_MeasureUnit_ID = 1, Default_MeasureUnit_ID = 1, RowCode = BllRows.NewNumber().ToString(), RowName = "خدمت آزمون", SalePrice = 20000, PurchasePrice = 0, IsActive = true, Warehouse_ID = BllRows.Warehouse };
                unitOfWork.GoodRepository.Insert(trade.Service);
                Assert.True(unitOfWork.Save());

                var bll = new WhDocHBLL(unitOfWork);
                // The purchase of ten comes before the sales, so the good is in stock when they
                // are saved.
                trade.Purchase = Invoice(1, trade.Supplier, 10 * trade.Price, 0);
                Assert.Equal(DBChangesEnum.Success, bll.InsertWhDocH(trade.Purchase, new List<GoodModel> { BllRows.Line(trade.Good, 10, trade.Price) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Purchase));
                trade.Sale1 = Invoice(21, trade.Customer, 3 * trade.SalePrice, 0);
                Assert.Equal(DBChangesEnum.Success, bll.InsertWhDocH(trade.Sale1, new List<GoodModel> { BllRows.Line(trade.Good, 3, trade.SalePrice) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Sale));
                trade.Sale2 = Invoice(21, trade.Customer, 2 * trade.SalePrice + 20000, 1000);
                GoodModel taxed = BllRows.Line(trade.Good, 2, trade.SalePrice);
                // The 1,000 tax is put on the good's line and added to that line's total, so the
                // line totals of Sale2 include it.
                taxed.TaxAmount = 1000;
                taxed.SumTotalPrice += 1000;
                Assert.Equal(DBChangesEnum.Success, bll.InsertWhDocH(trade.Sale2, new List<GoodModel> { taxed, BllRows.Line(trade.Service, 1, 20000) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Sale));
            }
            return trade;
        }

        private static WhDocH Invoice(byte type, Person person, decimal total, decimal tax)
        {
            // The invoice amount passed in is the total plus the tax.
            WhDocH invoice = BllRows.NewInvoice(type, person.RowID, total + tax, 0);
            invoice.FDate = Tools.ToShamsi(DateTime.Now);
            invoice.TotalPrice = total;
            invoice.TaxPrice = tax;
            return invoice;
        }
    }
}
