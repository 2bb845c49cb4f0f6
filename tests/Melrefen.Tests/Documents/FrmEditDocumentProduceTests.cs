/*
 * Runs a production document from creation to deletion against the database. A product and one raw
 * material are created with a formula that consumes 0.5 of the material per unit. A document
 * producing 4 units is saved through ManufactureDocHBLL. The list screen then shows it, and the
 * production screen reopens it by ID and saves it with 6 units. Each phase uses its own
 * UnitOfWork, so later reads see what earlier phases saved, and the final phase checks the
 * warehouse lines and the cascading delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BLL;
using DBAL;
using Melrefen.Forms.Operation.Produce_And_Store;
using Melrefen.Tests.BLL;
using Melrefen.Tests.Financial;
using Melrefen.Tests.ReportScreens;
using Models;
using Xunit;

namespace Melrefen.Tests.Documents
{
    /// <summary>
    /// The production documents' edit list: a saved document is listed, edited in the production
    /// document screen (its warehouse documents computed again from the formula) and deleted.
    /// </summary>
    public class FrmEditDocumentProduceTests
    {
        public FrmEditDocumentProduceTests()
        {
            // xUnit creates a new instance for each test, so the session is opened before every
            // test in the class.
            Program.OpenSession();
        }

        [Fact]
        public void ProductionDocument_EditedFromTheList_ConsumesByItsNewQuantity_AndIsDeletedWithItsWarehouseDocuments()
        {
            int productId, flourId, docId;
            using (var unitOfWork = new UnitOfWork())
            {
                productId = BllRows.NewGood(unitOfWork, 0, 150000).RowID;
                flourId = BllRows.NewGood(unitOfWork, 40000, 50000).RowID;
                // The formula takes 0.5 of the material per unit of product, so producing 6 units
                // must take out 3 (asserted at the end).
                Assert.Equal(DBChangesEnum.Success, new ProductionFormulaBLL(unitOfWork).InsertProductionFormula(new ProductionFormula { Product_Good_ID = productId, Primary_Good_ID = flourId, ConsumeValue = 0.5 }));
            }
            using (var unitOfWork = new UnitOfWork())
            {
                // Builds the product's document line through the formula BLL, with an empty goods
                // list as the second argument; its production value is then set to 4.
                var line = new ProductionFormulaBLL(unitOfWork).GetGoodsForProduce(productId, new List<GoodModel>());
                line.ProductionValue = 4;
                var doc = new ManufactureDocH { Branch_ID = BllRows.Branch, FinancialYear_ID = BllRows.FinancialYear, Fix_RecordStatusType_ID = 1, Warehouse_ID = BllRows.Warehouse,
                    DocNo = BllRows.NewNumber(), FDate = "1405/09/01", MDate = DateTime.Now, InsertedBy = BllRows.Admin, RowDesc = "آزمون", RowUpdateVersion = 1 };
                Assert.Equal(DBChangesEnum.Success, new ManufactureDocHBLL(unitOfWork).InsertManufactureDocH(doc, new List<GoodModel> { line }));
                // The insert fills RowID, and both the list and the edit screen are keyed by it.
                docId = doc.RowID;
            }

            using (var list = new FrmEditDocumentProduce())
            {
                Assert.Contains(ReportScreen.Go<ManufactureDocHModel>(list), x => x.ID == docId && x.Description == "آزمون");
                using (var edit = new FrmAddDocumentProduce(docId, list))
                {
                    edit.Show();
                    // Raises the document's single line from 4 to 6 through the form's private
                    // grid list, so the save must compute the warehouse documents again from the
                    // formula.
                    Dialogs.Field<List<GoodModel>>(edit, "goodForGrids").Single().ProductionValue = 6;
                    Dialogs.Call(edit, "btnSaveAndExit_Click");
                }
                // The list was handed to the edit screen, and after the save its Rows hold this
                // document with the updater's name filled in.
                Assert.Equal("مدیر سیستم", Dialogs.Field<List<ManufactureDocHModel>>(list, "Rows").Single(x => x.ID == docId).UpdateBy);
            }
            using (var unitOfWork = new UnitOfWork())
            {
                var lines = unitOfWork.WhDocHRepository.Get(x => x.ManufactureDocH_ID == docId).SelectMany(x => x.WhDocD).ToList();
                // 6 units of product go in, and 6 × 0.5 = 3 units of material come out on the next
                // line.
                Assert.Equal(6, lines.Single(x => x.Good_ID == productId).CalculatedInputValue);
                Assert.Equal(3, lines.Single(x => x.Good_ID == flourId).CalculatedOutputValue);
                // Deleting the production document must also remove the warehouse documents that
                // point to it, as checked after Save.
                Assert.True(unitOfWork.ManufactureDocHRepository.Delete(docId));
                Assert.True(unitOfWork.Save());
                Assert.False(unitOfWork.WhDocHRepository.Exist(x => x.ManufactureDocH_ID == docId));
            }
        }
    }
}
