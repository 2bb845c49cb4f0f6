/*
 * Tests for the opening document and for finalising documents up to a date. Each test either
 * drives the screens through the reflection helpers in Dialogs or calls the BLL directly, then
 * reads the outcome back through a fresh UnitOfWork. Each test makes its own rows and keys them by
 * unique values from BllRows.NewNumber, so the lookups can demand Single even though earlier runs
 * and other tests leave rows in the same database. xUnit builds a new instance for each test, so
 * the constructor's session and the messages list are set up anew every time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BLL;
using DBAL;
using DevExpress.XtraEditors;
using Melrefen.Tests.BLL;
using Models;
using Xunit;

namespace Melrefen.Tests.Financial
{
    /// <summary>
    /// The opening document with its cheques, and finalising documents up to a date.
    /// </summary>
    public class DocumentTests
    {
        /// <summary>
        /// Holds the texts of the message boxes that Answering answers during one test. The asserts
        /// compare the whole list, so an unexpected extra box fails the test.
        /// </summary>
        private readonly List<string> messages = new List<string>();

        public DocumentTests()
        {
            // Runs before every test, because xUnit creates a new instance of the class for each
            // one.
            Program.OpenSession();
        }

        [Fact]
        public void OpeningDocument_WithAReceivedCheque_PostsTheChequeAgainstTheRemainders()
        {
            // The person comes from a unit of work that is disposed before any screen opens. The
            // screens use their own data access.
            int personId;
            using (var unitOfWork = new UnitOfWork())
                personId = BllRows.NewPerson(unitOfWork).RowID;
            // This becomes the cheque's PageSerial. The later query matches on it and takes
            // Single, so the value has to be unique.
            long number = BllRows.NewNumber();

            using (var document = new FrmAddOpeningDocument())
            {
                document.Show();
                // The cheque list screen gets the open document as its first argument and is
                // switched to received cheques.
                using (var cheques = new FrmOpeningDocumentCheque(document, null, 1) { ChequeTypes = FrmOpeningDocumentCheque.ChequeType.ChequeRec })
                {
                    cheques.Show();
                    // The entry screen gets the list screen's own ChequeRecHForGrid, so a cheque
                    // it saves appears in the collection the list works on.
                    using (var cheque = new FrmAddOpeningChequeRec(cheques, 0) { ChequeRecHForGrid = cheques.ChequeRecHForGrid })
                    {
                        cheque.Show();
                        // Dialogs.Field walks up the base types, so a control declared on a base
                        // form is found too. The values are set the way a user would type them.
                        Dialogs.Field<LookUpEdit>(cheque, "lookUpPerson").EditValue = personId;
                        Dialogs.Field<TextEdit>(cheque, "txtChequeNumber").Text = number.ToString();
                        Dialogs.Field<TextEdit>(cheque, "txtPrice").Text = "900000";
                        // This call is not wrapped in Answering, so a dialog opened by this save
                        // would get no answer.
                        Dialogs.Call(cheque, "BtnSave_Click");
                    }
                }
                // The cheque is checked before the document is saved. Exactly one line with Acc1ID
                // 6 must already be in the document's list, with TotalDebtorPrice 900000. Single
                // fails if there are none or several.
                Assert.Equal(900000m, document.OpeningDocumentList.Single(x => x.Acc1ID == 6).TotalDebtorPrice);
                // A fresh document number keeps this save from clashing with documents left by
                // other runs.
                Dialogs.Field<TextEdit>(document, "txtDocNo").Text = BllRows.NewNumber().ToString();
                // The save runs inside Answering with an empty answer, so only message boxes are
                // handled. Any other form that opens stays open and unanswered.
                Dialogs.Answering(() => Dialogs.Call(document, "BtnSave_Click"), form => { }, messages);
            }

            // Exactly one message box must have been shown during the save, with this text.
            Assert.Equal(new[] { "سند افتتاحیه ثبت شد" }, messages);
            using (var unitOfWork = new UnitOfWork())
            {
                // The cheque is looked up by its unique PageSerial, which proves the save stored
                // it with the chosen person.
                ChequeRecH cheque = unitOfWork.ChequeRecHRepository.Get(x => x.PageSerial == number).Single();
                Assert.Equal(personId, cheque.Person_ID);
                // RelateRowID links the line to the cheque. Fix_Acc1_ID 6 and header type 25 pick
                // the one line that the opening document posts for it.
                DocD line = unitOfWork.DocDRepository.Get(x => x.RelateRowID == cheque.RowID && x.Fix_Acc1_ID == 6 && x.DocH.Fix_DocHType_ID == 25).Single();
                Assert.Equal(900000m, line.BedPrice);
                // The same header's lines with Fix_Acc1_ID 9 must have BesPrice values totalling
                // 900000, the cheque's amount.
                Assert.Equal(900000m, line.DocH.DocD.Where(x => x.Fix_Acc1_ID == 9).Sum(x => x.BesPrice));
            }
        }

        /// <summary>
        /// A received cheque added when the opening document is edited is an asset: its line
        /// debits the received cheques and credits the remainders, as on the first save.
        /// </summary>
        [Fact]
        public void OpeningDocument_UpdatedWithAReceivedCheque_DebitsTheReceivedCheques()
        {
            // This is the cheque's unique PageSerial, which the asserts below use to find the row
            // the update created.
            long number = BllRows.NewNumber();
            var doc = new SimpleDoc { Branch_ID = BllRows.Branch, Fix_SimpleDocType_ID = (byte)SimpleDocEnum.OpeningDocument, FinancialYear_ID = BllRows.FinancialYear, Fix_RecordStatusType_ID = 1, DocNo = BllRows.NewNumber(), FDate = "1405/01/01", MDate = DateTime.Now };
            var cheque = new ChequeRecHModel { ID = 1, UnSaved = true, RecordStatusTypeID = 1, RowUpdateVersion = 1, InsertByID = BllRows.Admin, PersonID = 1, PageSerial = number, ChequePrice = 700000, FDate1 = "1405/01/01", MDate1 = DateTime.Now, FDate2 = "1405/01/01", MDate2 = DateTime.Now };
            // The document is first inserted with every list empty. The cheque then arrives only
            // through UpdateOpeningDocument, which is the path under test.
            using (var unitOfWork = new UnitOfWork())
                Assert.Equal(DBChangesEnum.Success, new SimpleDocBLL(unitOfWork).InsertOpeningDocument(doc, new List<DocDModel>(), new List<ChequePayHModel>(), new List<ChequeRecHModel>(),
                    new List<EstateModel>(), new List<CapitalOpeningDocument>(), new List<GoodStockReport>(), BllRows.FinancialYear));
            // A new unit of work reloads the document by the RowID the insert filled in, instead
            // of reusing the entity tracked by the first one.
            using (var unitOfWork = new UnitOfWork())
                Assert.Equal(DBChangesEnum.Success, new SimpleDocBLL(unitOfWork).UpdateOpeningDocument(unitOfWork.SimpleDocRepository.GetById(doc.RowID), new List<DocDModel>(), new List<ChequePayHModel>(), new List<ChequeRecHModel> { cheque },
                    new List<EstateModel>(), new List<CapitalOpeningDocument>(), new List<GoodStockReport>()));

            using (var unitOfWork = new UnitOfWork())
            {
                int chequeId = unitOfWork.ChequeRecHRepository.Get(x => x.PageSerial == number).Single().RowID;
                DocD line = unitOfWork.DocDRepository.Get(x => x.RelateRowID == chequeId && x.Fix_Acc1_ID == 6 && x.DocH.Fix_DocHType_ID == 25).Single();
                // The 700000 from the cheque model must come back as BedPrice on its type-25 line
                // with Fix_Acc1_ID 6, and as the BesPrice total of that header's Fix_Acc1_ID 9
                // lines.
                Assert.Equal(700000m, line.BedPrice);
                Assert.Equal(700000m, line.DocH.DocD.Where(x => x.Fix_Acc1_ID == 9).Sum(x => x.BesPrice));
            }
        }

        /// <summary>
        /// An opening document edited with an asset books the asset in its own estate document and
        /// leaves the assets' first-stock documents of the year alone.
        /// </summary>
        [Fact]
        public void OpeningDocument_UpdatedWithAnAsset_SavesItsEstateDocument()
        {
            int estateId, stockDocs;
            using (var unitOfWork = new UnitOfWork())
            {
                // Taking NewNumber modulo 1000000000 keeps the code to at most nine digits. For
                // example, 12345678901 gives 345678901.
                var estate = new Estate { RowName = "میز", RowCode = (BllRows.NewNumber() % 1000000000).ToString(), EstateLocation_ID = 1301, FirstStock = 1, FirstStockValue = 5000, MeasureUnit_ID = 1 };
                Assert.Equal(DBChangesEnum.Success, new EstateBLL(unitOfWork).InsertEstate(estate, BllRows.Branch, BllRows.FinancialYear));
                estateId = estate.RowID;
                // This is the baseline count of the year's type-4 EhDoc headers, taken after the
                // asset's own insert. The last assert requires the update to leave the count
                // unchanged.
                stockDocs = unitOfWork.EhDocHRepository.Get(x => x.Fix_EhDocType_ID == 4 && x.FinancialYear_ID == BllRows.FinancialYear).Count();
            }
            var doc = new SimpleDoc { Branch_ID = BllRows.Branch, Fix_SimpleDocType_ID = (byte)SimpleDocEnum.OpeningDocument, FinancialYear_ID = BllRows.FinancialYear, Fix_RecordStatusType_ID = 1, DocNo = BllRows.NewNumber(), FDate = "1405/01/01", MDate = DateTime.Now };
            // As in the cheque test, the document is saved empty, and the asset is added only by
            // the later update.
            using (var unitOfWork = new UnitOfWork())
                Assert.Equal(DBChangesEnum.Success, new SimpleDocBLL(unitOfWork).InsertOpeningDocument(doc, new List<DocDModel>(), new List<ChequePayHModel>(), new List<ChequeRecHModel>(),
                    new List<EstateModel>(), new List<CapitalOpeningDocument>(), new List<GoodStockReport>(), BllRows.FinancialYear));
            using (var unitOfWork = new UnitOfWork())
                Assert.Equal(DBChangesEnum.Success, new SimpleDocBLL(unitOfWork).UpdateOpeningDocument(unitOfWork.SimpleDocRepository.GetById(doc.RowID), new List<DocDModel>(), new List<ChequePayHModel>(), new List<ChequeRecHModel>(),
                    new List<EstateModel> { new EstateModel { RowID = estateId, EstateLocationID = 1301, MeasureUnitID = 1, EstateValue = 2, FirstStockValue = 5000 } }, new List<CapitalOpeningDocument>(), new List<GoodStockReport>()));

            using (var unitOfWork = new UnitOfWork())
            {
                // Exactly one detail line for the asset must sit under a type-3 header. Its
                // InputValue must be 2, the EstateValue passed in the update.
                Assert.Equal(2, unitOfWork.EhDocDRepository.Get(x => x.Estate_ID == estateId && x.EhDocH.Fix_EhDocType_ID == 3).Single().InputValue);
                Assert.Equal(stockDocs, unitOfWork.EhDocHRepository.Get(x => x.Fix_EhDocType_ID == 4 && x.FinancialYear_ID == BllRows.FinancialYear).Count());
            }
        }

        [Fact]
        public void RegisterDocument_FinalizesTheChequesUpToItsDateOnly()
        {
            int todayId, laterId;
            using (var unitOfWork = new UnitOfWork())
            {
                // The two cheques differ only in MDate1: one is dated now and the other three days
                // later. Both start with status 1.
                var today = new ChequeRecH { Person_ID = 1, Fix_RecordStatusType_ID = 1, Fix_ChequeRecStatus_ID = 1, MDate1 = DateTime.Now, PageSerial = BllRows.NewNumber(), ChequePrice = 1, FinancialYear_ID = BllRows.FinancialYear };
                var later = new ChequeRecH { Person_ID = 1, Fix_RecordStatusType_ID = 1, Fix_ChequeRecStatus_ID = 1, MDate1 = DateTime.Now.AddDays(3), PageSerial = BllRows.NewNumber(), ChequePrice = 1, FinancialYear_ID = BllRows.FinancialYear };
                unitOfWork.ChequeRecHRepository.Insert(today);
                unitOfWork.ChequeRecHRepository.Insert(later);
                Assert.True(unitOfWork.Save());
                // The RowIDs are read after Save, once the inserts have filled them in.
                todayId = today.RowID;
                laterId = later.RowID;
            }

            using (var frm = new FrmRegisterDocument())
            {
                // Showing the form creates its controls, so Controls.Find can reach the check
                // boxes nested under panel2.
                frm.Show();
                // Only the received cheques, so that the other tests' documents stay open.
                foreach (var box in frm.Controls.Find("panel2", true).Single().Controls.OfType<CheckEdit>())
                    box.Checked = box.Name == "cbReceiveCheque";
                // This is not wrapped in Answering, so the test relies on no dialog opening here.
                Dialogs.Call(frm, "BtnDetermin_Click");
            }

            using (var unitOfWork = new UnitOfWork())
            {
                // With the form's date left as shown, the cheque dated now moves to status 2 and
                // the one three days ahead keeps 1.
                Assert.Equal(2, unitOfWork.ChequeRecHRepository.GetById(todayId).Fix_RecordStatusType_ID);
                Assert.Equal(1, unitOfWork.ChequeRecHRepository.GetById(laterId).Fix_RecordStatusType_ID);
                // The two bare cheques are the test's own: none is left for the cheque lists.
                new ChequeRecHBLL(unitOfWork).DeleteChequeRecH(todayId);
                new ChequeRecHBLL(unitOfWork).DeleteChequeRecH(laterId);
            }
        }
    }
}
