/*
 * Checks the figures that the stock and asset report screens show for rows the tests create
 * themselves. ReportScreen.Rows opens a report form, sets its options through the given callback
 * and returns the grid rows typed as the named view. The good tests pick out their own good by row
 * id, so rows left by earlier runs do not disturb them. The asset test first inserts a location
 * and an asset, then buys the asset through the asset operation screen and its payment form, and
 * only then opens the file and quantity reports for that asset and location.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DBAL;
using DevExpress.XtraEditors;
using Melrefen.Forms.Report;
using Melrefen.Tests.BLL;
using Melrefen.Tests.Financial;
using Xunit;

namespace Melrefen.Tests.ReportScreens
{
    /// <summary>
    /// The stock and asset reports (گزارشات انبار): the good of a Trade (ten bought, five sold) and an
    /// asset bought in the asset purchase screen.
    /// </summary>
    public class StockReportTests
    {
        public StockReportTests()
        {
            // xUnit creates a new instance for every fact, so the session is opened again before
            // each test.
            Program.OpenSession();
        }

        [Fact]
        public void GoodQuantityAndOrderPoint_OfAllWarehouses_ShowTheFiveLeftUnderTheOrderPoint()
        {
            Trade trade = Trade.New();
            // Trade.New leaves 10 bought − 5 sold = 5 units. Single with the good's RowID fails
            // the test if the good is missing from the report or listed twice.
            Assert.Equal(5, ReportScreen.Rows<GoodStockReportAllWarehouse>(new FrmGoodQuantity(), s => ReportScreen.Option(s, 0)).Single(x => x.ID == trade.Good.RowID).Quantity);
            var reached = ReportScreen.Rows<GoodStockReportAllWarehouse>(new FrmGoodsOrderPoint(), s => ReportScreen.Option(s, 0)).Single(x => x.ID == trade.Good.RowID);
            // The same good appears in the order point report with an order point of 20, which is
            // above the 5 units left.
            Assert.Equal(20, reached.OrderPoint);
        }

        [Fact]
        public void GoodStockRialValue_OfTheWarehouse_IsTheStockAtPurchaseAndSalePrice()
        {
            Trade trade = Trade.New();
            var row = ReportScreen.Rows<GoodStockReport>(new FrmGoodStockRialValue(), s => ReportScreen.Option(s, (int)BllRows.Warehouse)).Single(x => x.ID == trade.Good.RowID);
            // The five units left are valued at the trade's purchase price. For example, a price
            // of 100 gives 500. The next line values the same five units at the sale price.
            Assert.Equal(5 * trade.Price, Convert.ToDecimal(row.ValueBasedOnPurchase));
            Assert.Equal(5 * trade.SalePrice, Convert.ToDecimal(row.ValueBasedOnSale));
        }

        [Fact]
        public void EstateFileAndQuantity_ShowTheAssetBoughtInItsLocation()
        {
            Person person;
            Estate estate;
            using (var unitOfWork = new UnitOfWork())
            {
                person = BllRows.NewPerson(unitOfWork);
                var location = new EstateLocation { RowName = "محل " + BllRows.NewNumber() };
                unitOfWork.EstateLocationRepository.Insert(location);
                Assert.True(unitOfWork.Save());
                // The modulo keeps the code below ten digits. A first stock of 0 makes the
                // purchase below the asset's only input.
                estate = new Estate { RowName = "صندلی", RowCode = (BllRows.NewNumber() % 1000000000).ToString(), EstateLocation_ID = location.RowID, FirstStock = 0, FirstStockValue = 900000, MeasureUnit_ID = 1 };
                unitOfWork.EstateRepository.Insert(estate);
                Assert.True(unitOfWork.Save());
            }
            using (var frm = new FrmEstateOperation(0, null, 1))
            {
                frm.Show();
                Dialogs.Field<LookUpEdit>(frm, "lookUpEstateLocation").EditValue = estate.EstateLocation_ID;
                Dialogs.Field<TextEdit>(frm, "txtPersonCode").Text = person.RowCode;
                // Dialogs.Enter calls the named key-down handler, so the form looks up the person
                // as if Enter were pressed in the box.
                Dialogs.Enter(frm, "TxtPersonCode_KeyDown");
                Dialogs.Field<TextEdit>(frm, "txtEstateCode").Text = estate.RowCode;
                Dialogs.Enter(frm, "TxtGoodBarcode_KeyDown");
                // Answering runs the save and handles the payment form that it opens. It enters a
                // cash amount equal to the asset's 900000 value and saves. The empty list receives
                // any messages that are shown.
                Dialogs.Answering(() => frm.InsertAndUpdate(Dialogs.Field<SimpleButton>(frm, "btnSaveAndNew"), EventArgs.Empty), pay =>
                {
                    Dialogs.Field<TextEdit>(pay, "txtCashPrice").Text = "900000";
                    Dialogs.Field<SimpleButton>(pay, "btnSave").PerformClick();
                }, new List<string>());
            }

            var file = ReportScreen.Rows<EstateCardexView>(new FrmEstateFile(), s => ReportScreen.Option(s, estate.RowID, (int)estate.EstateLocation_ID));
            // The single purchased unit shows as an input of 1 in the asset file of that location.
            Assert.Equal(1, file.Single().CalculatedInputValue);
            Assert.Equal(1, ReportScreen.Rows<AllEstateLocationView>(new FrmEstateQuantity(), s => ReportScreen.Option(s, (int)estate.EstateLocation_ID)).Single().Quantity);
        }
    }
}
