/*
 * Checks two list screens against rows made through the BLL. A sale inserted and then removed with
 * WhDocHBLL.DeleteFactor must appear in FrmDeletedFactors with its payable price, person and
 * deleter, but not when the screen's option 1 is chosen. A sale carrying an increase row must lose
 * that row when deleted. A draft saved with WhDocHTempBLL must appear in FrmUnregisteredFactors,
 * but not under option 1, and must disappear once its row is deleted. ReportScreen.Rows reads each
 * screen's grid rows, optionally after a setup callback.
 */
using System.Collections.Generic;
using System.Linq;
using BLL;
using DBAL;
using Melrefen.Forms.Document;
using Melrefen.Tests.BLL;
using Melrefen.Tests.ReportScreens;
using Models;
using Xunit;

namespace Melrefen.Tests.Documents
{
    /// <summary>
    /// The main window's invoice lists: the invoices deleted in the invoice list (FrmDeletedFactors)
    /// and the drafts the invoice screens keep of an invoice not saved yet (FrmUnregisteredFactors).
    /// </summary>
    public class FrmInvoiceListsTests
    {
        public FrmInvoiceListsTests()
        {
            Program.OpenSession();
        }

        [Fact]
        public void DeletedSaleInvoice_IsListedWithWhoDeletedIt_UnderItsOwnKindOnly()
        {
            WhDocH sale;
            using (var unitOfWork = new UnitOfWork())
            {
                var good = BllRows.NewGood(unitOfWork, 100, 250);
                // Type 21 is paired with DocHType.Sale below; the 1000 total matches the single
                // line of 4 × 250.
                sale = BllRows.NewInvoice(21, BllRows.NewPerson(unitOfWork).RowID, 1000, 0);
                var whDocHBLL = new WhDocHBLL(unitOfWork);
                Assert.Equal(DBChangesEnum.Success, whDocHBLL.InsertWhDocH(sale, new List<GoodModel> { BllRows.Line(good, 4, 250) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Sale));
                // Deleted by the admin user, whose name is then expected in the deleteby column.
                Assert.Equal(DBChangesEnum.Success, whDocHBLL.DeleteFactor(sale.RowID, (byte)DocHType.Sale, BllRows.Admin));
            }

            // Single also asserts that the deleted invoice is listed exactly once.
            var deleted = ReportScreen.Rows<DeleteWhcodhView>(new FrmDeletedFactors()).Single(x => x.DocNo == sale.DocNo);
            Assert.Equal(1000m, deleted.PayablePrice);
            Assert.Equal("مشتری آزمون", deleted.PersonName);
            Assert.Equal("مدیر سیستم", deleted.deleteby);
            // With the screen's option 1 selected, the same deleted sale must not be listed.
            Assert.DoesNotContain(ReportScreen.Rows<DeleteWhcodhView>(new FrmDeletedFactors(), s => ReportScreen.Option(s, 1)), x => x.DocNo == sale.DocNo);
        }

        [Fact]
        public void SaleInvoiceWithAnIncrease_IsDeletedWithItsIncreaseRow()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                var increase = new InvoiceIncrease { Branch_ID = BllRows.Branch, RowName = "حمل", IsActive = true };
                unitOfWork.InvoiceIncreaseRepository.Insert(increase);
                // The increase definition is saved first so that its RowID exists for the
                // invoice's increase row.
                Assert.True(unitOfWork.Save());
                var good = BllRows.NewGood(unitOfWork, 100, 250);
                var sale = BllRows.NewInvoice(21, BllRows.NewPerson(unitOfWork).RowID, 1100, 0);
                // PercentOrPriceID 2 with IncreasePrice 100 makes the invoice total 1100, which is
                // the 1000 of goods (4 × 250) plus 100.
                var increases = new List<WhDocHInvoiceIncreaseModel> { new WhDocHInvoiceIncreaseModel { InvoiceIncreaseID = increase.RowID, PercentOrPriceID = 2, IncreasePrice = 100 } };
                var whDocHBLL = new WhDocHBLL(unitOfWork);
                Assert.Equal(DBChangesEnum.Success, whDocHBLL.InsertWhDocH(sale, new List<GoodModel> { BllRows.Line(good, 4, 250) }, increases, BllRows.NoDecreases, (byte)DocHType.Sale));
                Assert.Equal(DBChangesEnum.Success, whDocHBLL.DeleteFactor(sale.RowID, (byte)DocHType.Sale, BllRows.Admin));
                // The definition is new, so only this invoice could hold a row for it, and none
                // may remain after the delete.
                Assert.False(unitOfWork.WhDocHInvoiceIncreaseRepository.Exist(x => x.InvoiceIncrease_ID == increase.RowID));
            }
        }

        [Fact]
        public void SaleDraft_IsListedUntilTheInvoiceIsSaved_UnderItsOwnKindOnly()
        {
            // A sale draft (second type 21) with Person_ID -1; its 750 matches the 3 × 250 line
            // inserted below.
            var draft = new WhDocHTemp { Fix_WhDocType1_ID = 2, Fix_WhDocHTempType_ID = 1, Fix_WhDocType2_ID = 21, Warehouse_ID = BllRows.Warehouse, Person_ID = -1,
                DocNo = BllRows.NewNumber(), FDate = "1405/02/01", TotalPrice = 750, PayablePrice = 750, InsertedBy = BllRows.Admin };
            using (var unitOfWork = new UnitOfWork())
            {
                var good = BllRows.NewGood(unitOfWork, 100, 250);
                Assert.Equal(DBChangesEnum.Success, new WhDocHTempBLL(unitOfWork).InsertWhDocHTemp(draft, new List<GoodModel> { BllRows.Line(good, 3, 250) }));
            }

            var listed = ReportScreen.Rows<WhDocHTempModel>(new FrmUnregisteredFactors()).Single(x => x.DocNo == draft.DocNo);
            Assert.Equal(750m, listed.FactorPrice);
            // Person_ID -1 matches no person, so the listed name is empty.
            Assert.Equal("", listed.PersonName);
            Assert.DoesNotContain(ReportScreen.Rows<WhDocHTempModel>(new FrmUnregisteredFactors(), s => ReportScreen.Option(s, 1)), x => x.DocNo == draft.DocNo);

            using (var unitOfWork = new UnitOfWork())
            {
                // Once the draft row itself is deleted, the list built afresh must no longer show
                // it.
                unitOfWork.WhDocHTempRepository.Delete(draft.RowID);
                Assert.True(unitOfWork.Save());
            }
            Assert.DoesNotContain(ReportScreen.Rows<WhDocHTempModel>(new FrmUnregisteredFactors()), x => x.DocNo == draft.DocNo);
        }
    }
}
