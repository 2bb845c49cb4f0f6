/*
 * Moves a good from the main warehouse to warehouse 15 through the store forms: a request saved in
 * FrmAddRequestGood, accepted in ShiftRequetAccept into a shift document, then confirmed in
 * FinalCheckForm. A second test saves two requests with save-and-new, a third searches remittance
 * headers by number, and the last makes a transfer document directly. Each stage reads back
 * through a new UnitOfWork, and the stock asserts expect the source to fall and the target to rise
 * by exactly the moved quantity, so the new good has no other movement in either warehouse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BLL;
using DBAL;
using Melrefen.Forms.Operation.Produce_And_Store;
using Melrefen.Tests.BLL;
using Melrefen.Tests.Reports;
using Models;
using Xunit;

namespace Melrefen.Tests.Production
{
    /// <summary>
    /// Goods moved between warehouses: a branch's request answered by a remittance and checked on
    /// receipt, and a transfer document made directly.
    /// </summary>
    public class StoreTests
    {
        /// <summary>
        /// Target warehouse of every move in this class, apart from BllRows.Warehouse, the source.
        /// </summary>
        private const short BranchWarehouse = 15;

        [Fact]
        public void StoreRequest_AcceptedAndFinallyChecked_MovesTheStock()
        {
            int goodId;
            using (var unitOfWork = new UnitOfWork())
            {
                goodId = BllRows.NewGood(unitOfWork, 40000, 50000).RowID;
            }
            Program.OpenSession();
            var messages = new List<string>();
            long requestId;
            using (var request = new FrmAddRequestGood(null, 0))
            {
                request.Show();
                // The form's private goods list is filled by ref and then rebound, so the grid
                // shows the good's line with a TransferValue of 3.
                var goods = Screens.Field<List<GoodModel>>(request, "goodForGrids");
                new GoodBLL(new UnitOfWork()).GetGoodForTransferBetweenStores(goodId, BllRows.Warehouse, ref goods, BllRows.FinancialYear);
                goods.Single().TransferValue = 3;
                request.DgvGoodsBindGrid();
                // The modulo keeps the document number below 1,000,000,000.
                Screens.Control<Control>(request, "txtDocNo").Text = (BllRows.NewNumber() % 1000000000).ToString();
                // Before a target is chosen, the save must give only the one expected message and
                // store nothing; with cboGoalStore at warehouse 15 the second save goes through.
                Screens.Answering(() => request.InsertAndUpdate(null), f => f.Close(), messages);
                Assert.Equal(new[] { "انبار مبدأ و انبار مقصد نمی‌‌توانند یکی باشند" }, messages);

                Screens.Field<DevExpress.XtraEditors.LookUpEdit>(request, "cboGoalStore").EditValue = BranchWarehouse;
                request.InsertAndUpdate(null);
            }
            using (var unitOfWork = new UnitOfWork())
            {
                // Only the second save stored a line for this good, so Single finds it and its
                // RHID is the request header's id.
                requestId = unitOfWork.RemittanceDRepository.Get(x => x.GoodID == goodId).Single().RHID.Value;
            }

            // Accepting turns the request into one shift document of 3 and records 3 as received
            // on the request line.
            using (var accept = new ShiftRequetAccept((int)requestId))
            {
                accept.Show();
                Screens.Control<Button>(accept, "btnSave").PerformClick();
            }
            int shiftId;
            using (var unitOfWork = new UnitOfWork())
            {
                var transfer = unitOfWork.ShiftDocHRepository.Get(x => x.RequestID == requestId).Single();
                Assert.Equal(3, transfer.ShiftDocD.Single().Quantity);
                Assert.Equal(3, unitOfWork.RemittanceDRepository.Get(x => x.RHID == requestId).Single().Recive);
                shiftId = transfer.RowID;
            }

            // FinalCheckForm is given a shown RequestGoodFinal; pressing its button must move the
            // shift document to step 4 and the stock by 3 from source to target.
            using (var final = new RequestGoodFinal(1, 1, 0))
            using (var check = new FinalCheckForm(shiftId, final))
            {
                final.Show();
                check.Show();
                Screens.Answering(() => Screens.Field<Button>(check, "simpleButton1").PerformClick(), f => f.Close(), messages);
            }
            using (var unitOfWork = new UnitOfWork())
            {
                Assert.Equal((byte?)4, unitOfWork.ShiftDocHRepository.GetById(shiftId).Steps);
                Assert.Equal(-3, unitOfWork.GoodRepository.GetGoodStock(goodId, BllRows.Warehouse, BllRows.FinancialYear));
                Assert.Equal(3, unitOfWork.GoodRepository.GetGoodStock(goodId, BranchWarehouse, BllRows.FinancialYear));
            }
        }

        [Fact]
        public void StoreRequest_SavedAndNew_StartsTheNextRequestWithNoGoods()
        {
            int firstGood, secondGood;
            using (var unitOfWork = new UnitOfWork())
            {
                firstGood = BllRows.NewGood(unitOfWork, 40000, 50000).RowID;
                secondGood = BllRows.NewGood(unitOfWork, 40000, 50000).RowID;
            }
            Program.OpenSession();
            using (var request = new FrmAddRequestGood(null, 0))
            {
                request.Show();
                Screens.Field<DevExpress.XtraEditors.LookUpEdit>(request, "cboGoalStore").EditValue = BranchWarehouse;
                var goods = Screens.Field<List<GoodModel>>(request, "goodForGrids");
                new GoodBLL(new UnitOfWork()).GetGoodForTransferBetweenStores(firstGood, BllRows.Warehouse, ref goods, BllRows.FinancialYear);
                request.DgvGoodsBindGrid();
                Screens.Control<Control>(request, "txtDocNo").Text = (BllRows.NewNumber() % 1000000000).ToString();
                // Passing btnSaveAndNew as the sender makes the save start a new request.
                request.InsertAndUpdate(Screens.Field<Control>(request, "btnSaveAndNew"));

                // The list is read from the field again after save-and-new, so the second good
                // goes into the list the form now holds.
                goods = Screens.Field<List<GoodModel>>(request, "goodForGrids");
                new GoodBLL(new UnitOfWork()).GetGoodForTransferBetweenStores(secondGood, BllRows.Warehouse, ref goods, BllRows.FinancialYear);
                request.DgvGoodsBindGrid();
                request.InsertAndUpdate(Screens.Field<Control>(request, "btnSaveAndNew"));
            }
            using (var unitOfWork = new UnitOfWork())
            {
                long second = unitOfWork.RemittanceDRepository.Get(x => x.GoodID == secondGood).Single().RHID.Value;
                // The second request must hold the second good only, so nothing of the first
                // request's list carried over.
                Assert.Equal(new int?[] { secondGood }, unitOfWork.RemittanceDRepository.Get(x => x.RHID == second).Select(x => x.GoodID).ToArray());
            }
        }

        [Fact]
        public void StoreRequests_SearchedInAllFields_FindTheRequestByItsNumber()
        {
            // Two fresh header numbers: searching for the first must return it alone.
            long[] numbers = { BllRows.NewNumber() % 1000000000, BllRows.NewNumber() % 1000000000 };
            using (var unitOfWork = new UnitOfWork())
            {
                foreach (long number in numbers)
                    Assert.Equal(DBChangesEnum.Success, new global::BLL.Goods.RemittanceBll(unitOfWork).InsertRemittanceDocH(new RemittanceH { DocNo = number, Fdate = Tools.ToShamsi(DateTime.Now), Mdate = DateTime.Now,
                        InsertBy = BllRows.Admin, InsertDatetime = DateTime.Now, Type = 1, Branch_ID = BllRows.Branch, FromWarehouse = BllRows.Warehouse, ToWarehouse = BranchWarehouse }));
            }
            using (var unitOfWork = new UnitOfWork())
            {
                // Searches with AllRows and the first number as text; the four dates are now, and
                // the branch and warehouse lists hold the ones the headers were saved with.
                var found = new global::BLL.Goods.RemittanceBll(unitOfWork).GetRemittanceHForGridSteps2(StringOrNumeric.String, "AllRows", 0, numbers[0].ToString(), "", "", DateTime.Now, DateTime.Now, DateTime.Now, DateTime.Now,
                    new List<int> { BllRows.Branch }, new List<short> { BllRows.Warehouse });
                Assert.Equal(new[] { numbers[0] }, found.Select(x => x.DocNo));
            }
        }

        [Fact]
        public void TransferDocument_MovesTheStockAtOnce()
        {
            int goodId;
            using (var unitOfWork = new UnitOfWork())
            {
                goodId = BllRows.NewGood(unitOfWork, 40000, 50000).RowID;
            }
            Program.OpenSession();
            using (var transfer = new FrmAddDocumentTransferGoodsBetweenStore(0, null, 1))
            {
                transfer.Show();
                Screens.Field<DevExpress.XtraEditors.LookUpEdit>(transfer, "cboSourceStore").EditValue = BllRows.Warehouse;
                Screens.Field<DevExpress.XtraEditors.LookUpEdit>(transfer, "cboGoalStore").EditValue = BranchWarehouse;
                // Choosing the good puts its line into goodForGrids, which must then hold exactly
                // one row to take the quantity 2.
                Screens.Field<DevExpress.XtraEditors.LookUpEdit>(transfer, "cboGood").EditValue = goodId;
                Screens.Field<List<GoodModel>>(transfer, "goodForGrids").Single().TransferValue = 2;
                var messages = new List<string>();
                bool saved = false;
                // saved keeps what InsertAndUpdate returns, and no message may appear.
                Screens.Answering(() => saved = transfer.InsertAndUpdate(), f => f.Close(), messages);
                Assert.Empty(messages);
                Assert.True(saved);
            }
            using (var unitOfWork = new UnitOfWork())
            {
                Assert.Equal(-2, unitOfWork.GoodRepository.GetGoodStock(goodId, BllRows.Warehouse, BllRows.FinancialYear));
                Assert.Equal(2, unitOfWork.GoodRepository.GetGoodStock(goodId, BranchWarehouse, BllRows.FinancialYear));
            }
        }
    }
}
