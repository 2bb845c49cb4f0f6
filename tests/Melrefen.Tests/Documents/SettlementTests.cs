/*
 * Tests coffer settlement. ClosedCashier creates a user with form access, a treasury, a 900 cash
 * sale by that user, and a closing of that user's coffer. One test settles through
 * FrmSettlementCoffer with 850 received; the other inserts the settlement through
 * CofferSettlementBLL with 800 received and 60 in documents. Both find the voucher of type 24
 * related to the settlement and check the cashier's shortage line on account 16.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BLL;
using DBAL;
using DevExpress.XtraGrid.Views.Grid;
using Melrefen.Forms.Document;
using Melrefen.Tests.BLL;
using Melrefen.Tests.Financial;
using Models;
using Xunit;

namespace Melrefen.Tests.Documents
{
    /// <summary>
    /// The coffer settlement screen (FrmSettlementCoffer over CofferSettlementBLL): a cashier's
    /// closing of the day settled with the cash received into a treasury.
    /// </summary>
    public class SettlementTests
    {
        public SettlementTests()
        {
            Program.OpenSession();
        }

        /// <summary>A new cashier who sold 900 in cash and closed the coffer, and a new treasury.</summary>
        private static UserInfo ClosedCashier(out Treasury treasury)
        {
            UserInfo cashier;
            using (var unitOfWork = new UnitOfWork())
            {
                cashier = BllRows.NewUser(unitOfWork);
                treasury = BllRows.NewTreasury(unitOfWork);
            }
            // Grants the new user form access for the session's branch and year before anything is
            // sold in that user's name.
            new AccessBLL().AccessUserForm(cashier.RowID, BllRows.Branch, BllRows.FinancialYear);
            using (var unitOfWork = new UnitOfWork())
            {
                // Sale of 900 (4 × 225), paid in full and recorded as the cashier's, so it counts
                // as that cashier's cash sale.
                var sale = BllRows.NewInvoice(21, BllRows.NewPerson(unitOfWork).RowID, 900, 900, cashier.RowID);
                Assert.Equal(DBChangesEnum.Success, new WhDocHBLL(unitOfWork).InsertWhDocH(sale, new List<GoodModel> { BllRows.Line(BllRows.NewGood(unitOfWork, 100, 225), 4, 225) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Sale));
                // Closing the coffer creates the closing that the settlement lists for this user.
                Assert.Equal(DBChangesEnum.Success, new CloseCofferBLL(unitOfWork).CloseCoffer(cashier.RowID, BllRows.Branch, BllRows.FinancialYear));
            }
            return cashier;
        }

        [Fact]
        public void SettlementCoffer_PostsTheCashToTheTreasury_AndTheShortageToTheCashier()
        {
            UserInfo cashier = ClosedCashier(out Treasury treasury);
            var messages = new List<string>();
            long docNo;
            using (var frm = new FrmSettlementCoffer())
            {
                frm.Show();
                Dialogs.Field<DevExpress.XtraEditors.LookUpEdit>(frm, "lookUpTreasury").EditValue = treasury.RowID;
                var closings = Dialogs.Field<GridView>(frm, "gridView1");
                // Finds this cashier's row among all the closings the grid lists.
                int row = Enumerable.Range(0, closings.RowCount).Single(i => ((CofferSettlementDModel)closings.GetRow(i)).UserID == cashier.RowID);
                Assert.Equal(900m, ((CofferSettlementDModel)closings.GetRow(row)).TotalCashSale);
                closings.SetRowCellValue(row, "CashReceived", 850m);
                // The form proposes a document number, which is read here to find the saved
                // settlement afterwards.
                docNo = long.Parse(Dialogs.Field<DevExpress.XtraEditors.TextEdit>(frm, "txtDocNo").Text);
                Dialogs.Answering(() => Dialogs.Call(frm, "BtnSave_Click"), f => { }, messages);
            }
            Assert.Equal(new[] { "تسویه صندوق با موفقیت ثبت شد" }, messages);
            using (var unitOfWork = new UnitOfWork())
            {
                var settlement = unitOfWork.CofferSettlementHRepository.Get(x => x.DocNo == docNo).Single();
                var lines = unitOfWork.DocHRepository.Get(x => x.Fix_DocHType_ID == 24 && x.RelateRowID == settlement.RowID).Single().DocD.ToList();
                // The treasury is debited with the 850 actually received.
                Assert.Equal(850m, lines.Single(x => x.Fix_Acc2Type_ID == 5 && x.Acc2RowID == treasury.RowID).BedPrice);
                // The cashier is credited the full 900 of cash sales.
                Assert.Equal(900m, lines.Single(x => x.Fix_Acc2Type_ID == 3 && x.RelateRowID == cashier.RowID).BesPrice);
                // The shortage of 900 − 850 = 50 is debited to the cashier on account 16.
                Assert.Equal(50m, lines.Single(x => x.Fix_Acc1_ID == 16 && x.Acc2RowID == cashier.RowID).BedPrice);
                // Every closing of this cashier must now be marked settled.
                Assert.True(unitOfWork.CloseCofferHRepository.Get(x => x.UserID == cashier.RowID).All(x => x.Settled));
            }
        }

        /// <summary>
        /// The documents paid from the coffer in the shift count as cash handed over: 900 sold,
        /// 800 received and 60 in documents leave a shortage of 40.
        /// </summary>
        [Fact]
        public void SettlementCoffer_WithDocumentsPaidFromTheCoffer_PostsTheShortageNetOfThem()
        {
            UserInfo cashier = ClosedCashier(out Treasury treasury);
            long docNo = BllRows.NewNumber();
            using (var unitOfWork = new UnitOfWork())
            {
                var closings = new CofferSettlementBLL(unitOfWork).GetCofferSettlements(DateTime.Now).Where(x => x.UserID == cashier.RowID).ToList();
                // 800 in cash plus 60 in documents is handed over against 900 sold, so the
                // shortage is 900 − 800 − 60 = 40; there is no discount and there are no POS
                // lines.
                closings.ForEach(x => { x.CashReceived = 800; x.DocumentPrice = 60; x.DiscountPrice = 0; x.CofferSettlementPos = new List<CofferSettlementPosModel>(); });
                var settlement = new CofferSettlementHModel { DocNo = docNo, BranchID = BllRows.Branch, FinancialYearID = BllRows.FinancialYear, TreasuryID = treasury.RowID, InsertedBy = BllRows.Admin,
                    DocFDate = Tools.ToShamsi(DateTime.Now), DocMDate = DateTime.Now, MDateInsert = DateTime.Now, CofferSettlementD = closings };
                Assert.Equal(DBChangesEnum.Success, new CofferSettlementBLL(unitOfWork).InsertCofferSettlement(settlement, BllRows.Admin));
            }
            using (var unitOfWork = new UnitOfWork())
            {
                var settlement = unitOfWork.CofferSettlementHRepository.Get(x => x.DocNo == docNo).Single();
                var lines = unitOfWork.DocHRepository.Get(x => x.Fix_DocHType_ID == 24 && x.RelateRowID == settlement.RowID).Single().DocD.ToList();
                // The shortage is net of the documents: 40, not the 100 that cash alone would
                // leave.
                Assert.Equal(40m, lines.Single(x => x.Fix_Acc1_ID == 16 && x.Acc2RowID == cashier.RowID).BedPrice);
            }
        }
    }
}
