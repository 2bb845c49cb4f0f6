/*
 * Fills the combined payment or receipt screen for a person and checks the SimpleDoc and the
 * voucher that saving writes. Save is the shared driver: it sets the person, the amounts on the
 * cash grid's rows, a discount and an optional received cheque, and presses save while collecting
 * messages. It then reloads the document by its number and the voucher related to it. xUnit builds
 * a new instance for each test, so the constructor opens the session before every test, which then
 * compares voucher lines and cheque rows.
 */
using System.Collections.Generic;
using System.Linq;
using BLL;
using DBAL;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Melrefen.Forms.Document;
using Melrefen.Tests.BLL;
using Melrefen.Tests.Financial;
using Models;
using Xunit;

namespace Melrefen.Tests.Documents
{
    /// <summary>
    /// The combined-method documents (FrmCombinedAccount over SimpleDocBLL): a person paid or
    /// received from in several accounts at once, with a discount.
    /// </summary>
    public class CombinedAccountTests
    {
        public CombinedAccountTests()
        {
            Program.OpenSession();
        }

        /// <summary>
        /// Fills the screen for the person: an amount on the coffer's row (and on a treasury's where
        /// one is given), a received cheque where a number is given, and a discount, and saves.
        /// </summary>
        internal static DocH Save(bool payment, int personId, decimal price, decimal discount, List<string> messages, long chequeNumber = 0, decimal chequePrice = 0, int treasuryId = 0, decimal treasuryPrice = 0)
        {
            long docNo;
            using (var frm = new FrmCombinedAccount(payment))
            {
                frm.Show();
                Dialogs.Field<LookUpEdit>(frm, "lookUpPerson").EditValue = personId;
                var cashes = Dialogs.Field<GridView>(frm, "gridViewCash");
                // The first grid row of Type 1 gets the amount; First throws when the grid has no
                // such row.
                int row = Enumerable.Range(0, cashes.RowCount).First(i => ((CashPaymentModel)cashes.GetRow(i)).Type == 1);
                cashes.SetRowCellValue(row, "Price", price);
                if (treasuryId != 0)
                    cashes.SetRowCellValue(Enumerable.Range(0, cashes.RowCount).First(i => ((CashPaymentModel)cashes.GetRow(i)).Type == 2 && ((CashPaymentModel)cashes.GetRow(i)).RowID == treasuryId), "Price", treasuryPrice);
                Dialogs.Field<TextEdit>(frm, "txtDiscount").Text = discount.ToString();
                if (chequeNumber != 0)
                {
                    Dialogs.Field<TextEdit>(frm, "txtChequeNumber").Text = chequeNumber.ToString();
                    Dialogs.Field<TextEdit>(frm, "txtChequePrice").Text = chequePrice.ToString();
                    // The cheque is added to the screen through its own add handler before saving.
                    Dialogs.Call(frm, "BtnAddCheque_Click");
                }
                // The number the screen shows is kept before saving, so the saved document can be
                // found by it afterwards.
                docNo = long.Parse(Dialogs.Field<TextEdit>(frm, "txtDocNo").Text);
                // The callback does nothing with forms raised during the save; their texts still
                // go into messages.
                Dialogs.Answering(() => Dialogs.Call(frm, "BtnSave_Click"), f => { }, messages);
            }
            using (var unitOfWork = new UnitOfWork())
            {
                SimpleDoc doc = unitOfWork.SimpleDocRepository.Get(x => x.Fix_SimpleDocType_ID == 38 && x.DocNo == docNo).Single();
                // DocPrice must be the sum of every part, discount included: in the receipt test,
                // 500,000 + 100,000 + 1,500,000 + 20,000 = 2,120,000.
                Assert.Equal(price + treasuryPrice + chequePrice + discount, doc.DocPrice);
                DocH voucher = unitOfWork.DocHRepository.GetDocHByRelateRowID(doc.RowID, 14);
                // Enumerating DocD while the unit of work is still open reads the lines in, so the
                // caller can use them after it is disposed.
                voucher.DocD.ToList();
                return voucher;
            }
        }

        [Fact]
        public void ReceivedCombinedAccount_CreditsThePersonWithTheCashTheTreasuryTheChequeAndTheDiscount()
        {
            int personId, treasuryId;
            using (var unitOfWork = new UnitOfWork())
            {
                personId = BllRows.NewPerson(unitOfWork).RowID;
                treasuryId = BllRows.NewTreasury(unitOfWork).RowID;
            }
            var messages = new List<string>();
            long number = BllRows.NewNumber();
            DocH voucher = Save(false, personId, 500000, 20000, messages, number, 1500000, treasuryId, 100000);
            Assert.Equal(new[] { "سند با موفقیت ثبت شد" }, messages);
            // The person's credit over all its lines is the full 2,120,000, while the three debits
            // asserted below add up to only 2,100,000; the final balance check covers the rest.
            Assert.Equal(2120000m, voucher.DocD.Where(x => x.Fix_Acc1_ID == 3 && x.Acc2RowID == personId).Sum(x => x.BesPrice));
            Assert.Equal(500000m, voucher.DocD.Single(x => x.Fix_Acc1_ID == 7 && x.Fix_Acc2Type_ID == 3).BedPrice);
            Assert.Equal(100000m, voucher.DocD.Single(x => x.Fix_Acc1_ID == 7 && x.Fix_Acc2Type_ID == 5 && x.Acc2RowID == treasuryId).BedPrice);
            Assert.Equal(1500000m, voucher.DocD.Single(x => x.Fix_Acc1_ID == 6).BedPrice);
            using (var unitOfWork = new UnitOfWork())
                Assert.Equal(1, unitOfWork.ChequeRecHRepository.Get(x => x.PageSerial == number && x.Person_ID == personId).Single().Fix_ChequeRecStatus_ID);
            Assert.Equal(voucher.DocD.Sum(x => x.BedPrice), voucher.DocD.Sum(x => x.BesPrice));
        }
        /// <summary>
        /// A received cheque taken off the document when it is edited goes with its status rows.
        /// </summary>
        [Fact]
        public void ReceivedCombinedAccount_EditedWithoutItsCheque_DeletesTheCheque()
        {
            int personId;
            using (var unitOfWork = new UnitOfWork())
                personId = BllRows.NewPerson(unitOfWork).RowID;
            long number = BllRows.NewNumber();
            DocH voucher = Save(false, personId, 500000, 0, new List<string>(), number, 1500000);
            using (var unitOfWork = new UnitOfWork())
            {
                SimpleDoc doc = unitOfWork.SimpleDocRepository.Get(x => x.RowID == voucher.RelateRowID).Single();
                // Replaces the document's parts with the coffer's 500,000 alone, with no bank
                // account lines, no cheques and no discount.
                Assert.Equal(DBChangesEnum.Success, new SimpleDocBLL(unitOfWork).UpdateCombinedReceivedSimpleDoc(doc, new List<CashPaymentModel> { new CashPaymentModel { RowID = BllRows.Coffer, Price = 500000, Type = 1 } },
                    new List<SimpleDocBankAccountModel>(), new List<ChequeRecHModel>(), 0));
            }
            using (var unitOfWork = new UnitOfWork())
                Assert.Empty(unitOfWork.ChequeRecHRepository.Get(x => x.PageSerial == number && x.Person_ID == personId));
        }

        [Fact]
        public void PaymentCombinedAccount_DebitsThePerson_AndAPersonIsRequired()
        {
            var messages = new List<string>();
            using (var frm = new FrmCombinedAccount(true))
            {
                frm.Show();
                // With no person chosen, the save must be refused with the incomplete-document
                // message.
                Dialogs.Field<LookUpEdit>(frm, "lookUpPerson").EditValue = null;
                Dialogs.Field<TextEdit>(frm, "txtDiscount").Text = "1000";
                Dialogs.Answering(() => Dialogs.Call(frm, "BtnSave_Click"), f => { }, messages);
            }
            Assert.Equal(new[] { "اطلاعات سند کامل نمی‌باشد" }, messages);
            int personId;
            using (var unitOfWork = new UnitOfWork())
                personId = BllRows.NewPerson(unitOfWork).RowID;
            // The same messages list is reused here, and only the refusal above is asserted.
            DocH voucher = Save(true, personId, 400000, 0, messages);
            // This mirrors the receipt: the person is debited and the coffer credited with the
            // same 400,000.
            Assert.Equal(400000m, voucher.DocD.Single(x => x.Fix_Acc1_ID == 3 && x.Acc2RowID == personId).BedPrice);
            Assert.Equal(400000m, voucher.DocD.Single(x => x.Fix_Acc1_ID == 7 && x.Fix_Acc2Type_ID == 3).BesPrice);
        }
    }
}
