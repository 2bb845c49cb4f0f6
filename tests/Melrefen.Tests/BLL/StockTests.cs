/*
 * Writes purchase and sale invoices through WhDocHBLL and reads the results through GoodBLL and
 * WhDocDBLL, as the stock, cardex, return and service-provider screens read them. Each test makes
 * its own good and person, so the counts it checks are not mixed with other tests' rows. The stock
 * and cardex tests read in a new unit of work after the writing one is disposed. The return and
 * service-provider tests read in the same unit of work that wrote the rows.
 */
using System;
using System.Collections.Generic;
using BLL;
using DBAL;
using Xunit;

namespace Melrefen.Tests.BLL
{
    /// <summary>
    /// A good's stock in a warehouse, as the transfer and stock-count screens read it, after a
    /// purchase and a sale invoice; the cardex of all warehouses; what of a sale the return screen
    /// offers to take back; and the lines of a service provider.
    /// </summary>
    public class StockTests
    {
        [Fact]
        public void Stock_AfterBuyingTenAndSellingThree_IsSeven()
        {
            int goodId;
            using (var unitOfWork = new UnitOfWork())
            {
                var good = BllRows.NewGood(unitOfWork, 100, 150);
                goodId = good.RowID;
                var person = BllRows.NewPerson(unitOfWork);
                var whDocHBLL = new WhDocHBLL(unitOfWork);

                // Ten come in at 100 and three go out in the sale below, leaving 10 − 3 = 7.
                var purchase = BllRows.NewInvoice(1, person.RowID, 1000, 0);
                Assert.Equal(DBChangesEnum.Success, whDocHBLL.InsertWhDocH(purchase, new List<Models.GoodModel> { BllRows.Line(good, 10, 100) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Purchase));
                var sale = BllRows.NewInvoice(21, person.RowID, 450, 0);
                Assert.Equal(DBChangesEnum.Success, whDocHBLL.InsertWhDocH(sale, new List<Models.GoodModel> { BllRows.Line(good, 3, 150) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Sale));
            }

            using (var unitOfWork = new UnitOfWork())
            {
                var good = new GoodBLL(unitOfWork).GetGoodForWarehouseHandling(goodId, BllRows.Warehouse, new List<Models.GoodModel>(), BllRows.FinancialYear);

                Assert.Equal(7, good.Quantity);
            }
        }

        [Fact]
        public void CardexOfAllWarehouses_AfterSellingThreeNeverBought_EndsAtMinusThree()
        {
            int goodId;
            using (var unitOfWork = new UnitOfWork())
            {
                var good = BllRows.NewGood(unitOfWork, 100, 150);
                goodId = good.RowID;
                var person = BllRows.NewPerson(unitOfWork);
                var sale = BllRows.NewInvoice(21, person.RowID, 450, 0);
                Assert.Equal(DBChangesEnum.Success, new WhDocHBLL(unitOfWork).InsertWhDocH(sale, new List<Models.GoodModel> { BllRows.Line(good, 3, 150) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Sale));
            }

            using (var unitOfWork = new UnitOfWork())
            {
                // The last cardex row carries the running balance after every movement: with no
                // purchase, a sale of three gives 0 − 3 = −3.
                var cardex = new WhDocDBLL(unitOfWork).GetGoodCardex(StringOrNumeric.String, "ShowAll", 0, "", "", "", goodId, DateTime.Now, DateTime.Now, 0, BllRows.FinancialYear);

                Assert.Equal(-3, cardex[cardex.Count - 1].AccountBalance);
            }
        }

        [Fact]
        public void GoodsToReturn_OfASaleLinkedToAReturnThatIsGone_AreAllItsLines()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                var good = BllRows.NewGood(unitOfWork, 100, 150);
                var person = BllRows.NewPerson(unitOfWork);
                var sale = BllRows.NewInvoice(21, person.RowID, 450, 0);
                Assert.Equal(DBChangesEnum.Success, new WhDocHBLL(unitOfWork).InsertWhDocH(sale, new List<Models.GoodModel> { BllRows.Line(good, 3, 150) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Sale));
                // The return number of the link has no return invoice (any more).
                unitOfWork.TableRGFactorRepository.Insert(new Table_RGfactor { docnofactor = sale.DocNo.ToString(), docnoretfactor = BllRows.NewNumber().ToString(), whdochid = sale.RowID, flag = false });
                Assert.True(unitOfWork.Save());

                // With no return invoice behind the link, nothing is taken off, so the sale's
                // whole line of three is offered.
                var line = Assert.Single(new WhDocDBLL(unitOfWork).GetWhdocDForReturnGood(sale.RowID));

                Assert.Equal(3, line.Amount);
            }
        }

        [Fact]
        public void ServicesProvider_SearchedInAllFields_FindsTheCustomersCode()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                var good = BllRows.NewGood(unitOfWork, 100, 150);
                var customer = BllRows.NewPerson(unitOfWork);
                var provider = BllRows.NewPerson(unitOfWork);
                var line = BllRows.Line(good, 3, 150);
                // Only this line names the provider, so exactly one row is expected for them.
                line.ServiceProvider_ID = provider.RowID;
                var sale = BllRows.NewInvoice(21, customer.RowID, 450, 0);
                Assert.Equal(DBChangesEnum.Success, new WhDocHBLL(unitOfWork).InsertWhDocH(sale, new List<Models.GoodModel> { line }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Sale));

                // The rows carry no unit, size or description.
                var rows = new WhDocDBLL(unitOfWork).GetServicesProvider(StringOrNumeric.String, "AllRows", 0, customer.RowCode, "", "", DateTime.Now, DateTime.Now, 0, provider.RowID, (byte)DocHType.Sale, false);

                // The row's ID is expected to be the sale header's row id.
                Assert.Equal(sale.RowID, Assert.Single(rows).ID);
            }
        }
    }
}
