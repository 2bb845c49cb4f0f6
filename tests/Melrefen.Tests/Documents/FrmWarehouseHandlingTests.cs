/*
 * Checks the stock count screen as opened from its edit list. After a purchase of 10 units, a new
 * count of 7 is saved and the stock drops to 7. The same count document is then reopened by ID,
 * counted as 12, and the stock becomes 12. Count drives one FrmWarehouseHandling form to its save,
 * and Stock reads the good's stock in a fresh UnitOfWork.
 */
using System.Collections.Generic;
using System.Linq;
using BLL;
using DBAL;
using DevExpress.XtraEditors;
using Melrefen.Forms.Operation.Produce_And_Store;
using Melrefen.Tests.BLL;
using Melrefen.Tests.Financial;
using Melrefen.Tests.ReportScreens;
using Models;
using Xunit;

namespace Melrefen.Tests.Documents
{
    /// <summary>
    /// The stock count (FrmWarehouseHandling, from the main window and from its edit list): the
    /// counted quantity against the stock books the deduction or addition, and an edit books the
    /// new count instead.
    /// </summary>
    public class FrmWarehouseHandlingTests
    {
        public FrmWarehouseHandlingTests()
        {
            Program.OpenSession();
        }

        [Fact]
        public void StockCount_BooksTheDifference_AndItsEditBooksTheNewCountInstead()
        {
            Good good;
            using (var unitOfWork = new UnitOfWork())
            {
                good = BllRows.NewGood(unitOfWork, 100, 250);
                var purchase = BllRows.NewInvoice(1, BllRows.NewPerson(unitOfWork).RowID, 1000, 0);
                Assert.Equal(DBChangesEnum.Success, new WhDocHBLL(unitOfWork).InsertWhDocH(purchase, new List<GoodModel> { BllRows.Line(good, 10, 100) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Purchase));
            }

            using (var list = new FrmEditWarehouseHandling())
            {
                ReportScreen.Go<WarehouseComputationDocHModel>(list);
                // ID 0 opens a new count, so the good is added by barcode only here; the reopened
                // document already carries its line.
                Count(new FrmWarehouseHandling(0, list), good, 7, true);
                // The row with the highest ID in the list is taken as the count just saved.
                WarehouseComputationDocHModel document = Dialogs.Field<List<WarehouseComputationDocHModel>>(list, "Rows").OrderByDescending(x => x.ID).First();
                Assert.Equal(7, Stock(good));
                // Editing books the new count in place of the old one: 10 bought and counted as 12
                // leaves a stock of 12.
                Count(new FrmWarehouseHandling(document.ID, list), good, 12, false);
                Assert.Equal(12, Stock(good));
            }
        }

        private static void Count(FrmWarehouseHandling frm, Good good, double counted, bool addGood)
        {
            using (frm)
            {
                frm.Show();
                Dialogs.Field<LookUpEdit>(frm, "cboWarehouse").EditValue = BllRows.Warehouse;
                if (addGood)
                {
                    Dialogs.Field<TextEdit>(frm, "txtBarcode").Text = good.RowCode;
                    // Sends Enter to the barcode box so that the form looks up the good and adds
                    // its line.
                    Dialogs.Enter(frm, "TxtBarcode_KeyDown");
                }
                GoodModel line = Dialogs.Field<List<GoodModel>>(frm, "goodForGrids").Single();
                // The quantity is 10 on both calls: even after the first count set the stock to 7,
                // the reopened document keeps the quantity it was counted against.
                Assert.Equal(10, line.Quantity);
                line.Counting = counted;
                Dialogs.Call(frm, "btnSaveAndExit_Click");
            }
        }

        private static double Stock(Good good)
        {
            using (var unitOfWork = new UnitOfWork())
                return unitOfWork.GoodRepository.GetGoodStock(good.RowID, BllRows.Warehouse, BllRows.FinancialYear);
        }
    }
}
