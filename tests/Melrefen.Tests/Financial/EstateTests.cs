/*
 * Tests an asset's purchase and sale through the asset operation screen, each followed by its
 * settlement screen, and then checks the stored documents, the stock and the stock report. The
 * Operation helper fills the operation screen and saves it. The settlement form that opens during
 * the save reaches the caller's delegate through Dialogs.Answering. The two operations run in
 * order, buy then sell, for the same fresh person and asset. The asserts read back both EhDoc
 * headers, their vouchers and the remaining quantity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BLL;
using DBAL;
using DevExpress.XtraEditors;
using Melrefen.Forms.Report;
using Melrefen.Tests.BLL;
using Melrefen.Tests.ReportScreens;
using Xunit;

namespace Melrefen.Tests.Financial
{
    /// <summary>
    /// An asset bought and sold in FrmEstateOperation, each settled in FrmEstateHybridPayment.
    /// </summary>
    public class EstateTests
    {
        private readonly List<string> messages = new List<string>();

        public EstateTests()
        {
            // Runs before each test, because xUnit creates a new instance for every test.
            Program.OpenSession();
        }

        /// <summary>
        /// Enters one asset for the person in the purchase (1) or sale (2) screen and saves it; the
        /// settlement screen that follows is answered by settle.
        /// </summary>
        private static void Operation(byte type, Person person, Estate estate, Action<FrmEstateHybridPayment> settle)
        {
            // The type argument chooses the operation: 1 for purchase, 2 for sale.
            using (var frm = new FrmEstateOperation(0, null, type))
            {
                frm.Show();
                // The location has to be set before the codes are entered. Each code is followed
                // by a Return key on its handler, as a user pressing Enter would do.
                Dialogs.Field<LookUpEdit>(frm, "lookUpEstateLocation").EditValue = estate.EstateLocation_ID;
                Dialogs.Field<TextEdit>(frm, "txtPersonCode").Text = person.RowCode;
                Dialogs.Enter(frm, "TxtPersonCode_KeyDown");
                Dialogs.Field<TextEdit>(frm, "txtEstateCode").Text = estate.RowCode;
                Dialogs.Enter(frm, "TxtGoodBarcode_KeyDown");
                // The save is called with the save-and-new button as sender. Every form that
                // opens, other than a message box, is cast to FrmEstateHybridPayment, so a
                // different form would throw inside the timer tick. Message texts go into a
                // throwaway list.
                Dialogs.Answering(() => frm.InsertAndUpdate(Dialogs.Field<SimpleButton>(frm, "btnSaveAndNew"), EventArgs.Empty),
                    form => settle((FrmEstateHybridPayment)form), new List<string>());
            }
        }

        [Fact]
        public void Asset_BoughtForCashAndSoldByBankTransfer_IsSettledAndLeavesTheStock()
        {
            Person person;
            Estate estate;
            using (var unitOfWork = new UnitOfWork())
            {
                person = BllRows.NewPerson(unitOfWork);
                // The location gets a unique name, so no other asset shares it.
                var location = new EstateLocation { RowName = "انبار اموال " + BllRows.NewNumber() };
                unitOfWork.EstateLocationRepository.Insert(location);
                Assert.True(unitOfWork.Save());
                // FirstStock is 0, so the only stock the asset ever has comes from the purchase
                // below.
                estate = new Estate { RowName = "لپ تاپ", RowCode = (BllRows.NewNumber() % 1000000000).ToString(), EstateLocation_ID = location.RowID, FirstStock = 0, FirstStockValue = 3000000, MeasureUnit_ID = 1 };
                unitOfWork.EstateRepository.Insert(estate);
                Assert.True(unitOfWork.Save());
            }

            // The whole 3000000 is paid in cash, so the purchase is fully settled.
            Operation(1, person, estate, pay =>
            {
                Dialogs.Field<TextEdit>(pay, "txtCashPrice").Text = "3000000";
                Dialogs.Field<SimpleButton>(pay, "btnSave").PerformClick();
            });
            Operation(2, person, estate, pay =>
            {
                // The bank row has to be added with btnAddBankAccount before btnSave, or the
                // transfer is not part of the settlement.
                Dialogs.Field<LookUpEdit>(pay, "lookUpBankAccount").EditValue = BllRows.BankAccount;
                Dialogs.Field<TextEdit>(pay, "txtBankPrice").Text = "3000000";
                Dialogs.Field<SimpleButton>(pay, "btnAddBankAccount").PerformClick();
                Dialogs.Field<SimpleButton>(pay, "btnSave").PerformClick();
            });

            using (var unitOfWork = new UnitOfWork())
            {
                // The person is new to this test, so there is exactly one type-1 header for them.
                var bought = unitOfWork.EhDocHRepository.Get(x => x.Person_ID == person.RowID && x.Fix_EhDocType_ID == 1).Single();
                Assert.True(bought.IsSettled);
                Assert.Equal(3000000m, bought.SettlePrice);
                // The voucher is found by relating it to the header with type 22.
                Assert.Equal(3000000m, unitOfWork.DocHRepository.GetDocHByRelateRowID(bought.RowID, 22).DocD.Single(x => x.Fix_Acc1_ID == 7).BesPrice);

                var sold = unitOfWork.EhDocHRepository.Get(x => x.Person_ID == person.RowID && x.Fix_EhDocType_ID == 2).Single();
                Assert.True(sold.IsSettled);
                Assert.Equal(3000000m, unitOfWork.EhDocHBankAccountRepository.Get(x => x.EhDocH_ID == sold.RowID).Single().SettlePrice);
                // The sale's voucher, of type 23, must carry the 3000000 as BedPrice on its
                // Fix_Acc1_ID 5 line.
                Assert.Equal(3000000m, unitOfWork.DocHRepository.GetDocHByRelateRowID(sold.RowID, 23).DocD.Single(x => x.Fix_Acc1_ID == 5).BedPrice);
                // After the purchase and the sale, the quantity left at the asset's location must
                // be 0.
                Assert.Equal(0, new EstateBLL(unitOfWork).GetQuantityInLocation(estate.RowID, (short)estate.EstateLocation_ID, Variable.FinancialYearID).Item2);
            }

            // The stock report of all locations, with only the assets in stock, leaves it out.
            var inStock = ReportScreen.Rows<AllEstateMergeStocksView>(new FrmEstateQuantity(), s => ReportScreen.Check(s, "checkOption1"));
            Assert.DoesNotContain(inStock, x => x.EstateID == estate.RowID);
        }
    }
}
