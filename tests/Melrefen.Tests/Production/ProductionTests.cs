/*
 * Covers production at the BLL level and the cost-line and cost-centre forms. A formula ties a
 * product to raw goods with a consume value per product unit; GetGoodsForProduce turns it into one
 * production line, and ManufactureDocHBLL saves a document whose warehouse documents carry the
 * product as input and the raw goods as output. The form tests drive forms through their own
 * methods, set private fields with SetField and read controls through the Screens helpers; each
 * stage uses a new UnitOfWork so the checks read what was saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BLL;
using DBAL;
using Melrefen.Forms.Defintion.Produce_And_Store;
using Melrefen.Tests.BLL;
using Melrefen.Tests.Reports;
using Models;
using Xunit;

namespace Melrefen.Tests.Production
{
    /// <summary>
    /// A product's production formula, the production document computed from it, its cost lines
    /// and the cost centres.
    /// </summary>
    public class ProductionTests
    {
        [Fact]
        public void ProductionDocument_OfAFormulaOfTwoRawGoods_ConsumesThemByTheFormula()
        {
            int productId, flourId, sugarId, docId;
            using (var unitOfWork = new UnitOfWork())
            {
                productId = BllRows.NewGood(unitOfWork, 0, 150000).RowID;
                flourId = BllRows.NewGood(unitOfWork, 40000, 50000).RowID;
                sugarId = BllRows.NewGood(unitOfWork, 60000, 70000).RowID;
                var formulaBLL = new ProductionFormulaBLL(unitOfWork);
                Assert.Equal(DBChangesEnum.Success, formulaBLL.InsertProductionFormula(new ProductionFormula { Product_Good_ID = productId, Primary_Good_ID = flourId, ConsumeValue = 0.5 }));
                Assert.Equal(DBChangesEnum.Success, formulaBLL.InsertProductionFormula(new ProductionFormula { Product_Good_ID = productId, Primary_Good_ID = sugarId, ConsumeValue = 0.2 }));
            }

            using (var unitOfWork = new UnitOfWork())
            {
                // With an empty list the product's formula becomes one line; its PurchasePrice of
                // 32000 is 0.5 × 40000 + 0.2 × 60000, the consume values times the second figures
                // given to NewGood, and it stays per unit after ProductionValue is set to 4.
                var line = new ProductionFormulaBLL(unitOfWork).GetGoodsForProduce(productId, new List<GoodModel>());
                line.ProductionValue = 4;
                Assert.Equal(32000m, line.PurchasePrice);
                var doc = new ManufactureDocH
                {
                    Branch_ID = BllRows.Branch,
                    FinancialYear_ID = BllRows.FinancialYear,
                    Fix_RecordStatusType_ID = 1,
                    Warehouse_ID = BllRows.Warehouse,
                    DocNo = BllRows.NewNumber(),
                    FDate = "1405/09/01",
                    MDate = DateTime.Now,
                    InsertedBy = BllRows.Admin
                };
                Assert.Equal(DBChangesEnum.Success, new ManufactureDocHBLL(unitOfWork).InsertManufactureDocH(doc, new List<GoodModel> { line }));
                docId = doc.RowID;
            }

            using (var unitOfWork = new UnitOfWork())
            {
                // All lines of the warehouse documents made for this production document are
                // gathered to check each good's quantity.
                var lines = unitOfWork.WhDocHRepository.Get(x => x.ManufactureDocH_ID == docId).SelectMany(x => x.WhDocD).ToList();
                Assert.Equal(4, lines.Single(x => x.Good_ID == productId).CalculatedInputValue);
                // 4 product units consume 4 × 0.5 = 2 of flour and 4 × 0.2 = 0.8 of sugar; the
                // sugar is compared to six places because the value is a double.
                Assert.Equal(2, lines.Single(x => x.Good_ID == flourId).CalculatedOutputValue);
                Assert.Equal(0.8, lines.Single(x => x.Good_ID == sugarId).CalculatedOutputValue, 6);
            }
        }

        [Fact]
        public void ProductionLine_OfAProductMadeByThePack_TakesItsOwnPackRatio()
        {
            int productId;
            using (var unitOfWork = new UnitOfWork())
            {
                var other = BllRows.NewGood(unitOfWork, 0, 1000);
                // Both goods have unit 4, with ratio 6 for the other good and 12 for the product,
                // which also takes 4 as its default; the line must carry 12, the product's own
                // ratio.
                unitOfWork.GoodMeasureUnitRepository.Insert(new GoodMeasureUnit { Good_ID = other.RowID, MeasureUnit_ID = 4, TransformRatio = 6, IsActive = true });
                var product = BllRows.NewGood(unitOfWork, 0, 150000);
                product.Default_MeasureUnit_ID = 4;
                unitOfWork.GoodMeasureUnitRepository.Insert(new GoodMeasureUnit { Good_ID = product.RowID, MeasureUnit_ID = 4, TransformRatio = 12, IsActive = true });
                // Saves the product's new default unit and both unit rows before the formula is
                // inserted.
                Assert.True(unitOfWork.Save());
                productId = product.RowID;
                Assert.Equal(DBChangesEnum.Success, new ProductionFormulaBLL(unitOfWork).InsertProductionFormula(new ProductionFormula { Product_Good_ID = productId, Primary_Good_ID = other.RowID, ConsumeValue = 1 }));
            }

            using (var unitOfWork = new UnitOfWork())
            {
                Assert.Equal(12, new ProductionFormulaBLL(unitOfWork).GetGoodsForProduce(productId, new List<GoodModel>()).TransformRatio);
            }
        }

        [Fact]
        public void CostLine_OfAFormula_IsSavedOnlyWithAnAccount()
        {
            int productId;
            using (var unitOfWork = new UnitOfWork())
            {
                productId = BllRows.NewGood(unitOfWork, 0, 150000).RowID;
            }
            var messages = new List<string>();
            using (var formula = new FrmFormula_Produce_Good(productId))
            using (var form = new FrmAddDocFormula(productId, 0, formula))
            {
                Screens.Control<Control>(form, "txtConsumingValue").Text = "250000";
                SetField(form, "DocID", 15L);
                // With an amount and DocID 15 but no account chosen, saving must give only the
                // no-account message; the three account fields set next are what the second save
                // keeps.
                Screens.Answering(() => form.InsertAndUpdate(null), f => f.Close(), messages);
                Assert.Equal(new[] { "حتما یک حساب باید انتخاب شود" }, messages);

                // FieldInfo.SetValue does not narrow numbers, so a boxed int would be rejected for
                // a byte field; hence the byte, byte? and int? casts.
                SetField(form, "FixAcc1", (byte)8);
                SetField(form, "FixAcc2", (byte?)4);
                SetField(form, "Acc2RowID", (int?)15);
                form.InsertAndUpdate(null);
            }

            int docId;
            using (var unitOfWork = new UnitOfWork())
            {
                var doc = unitOfWork.ProductionFormulaDocRepository.Get(x => x.Product_Good_ID == productId).Single();
                Assert.Equal(250000, doc.ConsumeValue);
                Assert.Equal("دستمزد تولید", doc.ExpenseType.RowName);
                Assert.Equal(8, doc.Doc_Acc1);
                docId = doc.RowID;
            }

            // Editing only the amount keeps all three accounts.
            using (var formula = new FrmFormula_Produce_Good(productId))
            using (var form = new FrmAddDocFormula(productId, docId, formula))
            {
                form.Show();
                Screens.Control<Control>(form, "txtConsumingValue").Text = "300000";
                form.InsertAndUpdate(null);
            }
            using (var unitOfWork = new UnitOfWork())
            {
                var doc = unitOfWork.ProductionFormulaDocRepository.GetById(docId);
                Assert.Equal(300000, doc.ConsumeValue);
                // 8, 4 and 15 are the FixAcc1, FixAcc2 and Acc2RowID values of the first save,
                // left as they were by the edit.
                Assert.Equal(new long?[] { 8, 4, 15 }, new long?[] { doc.Doc_Acc1, doc.Doc_Acc2, doc.Doc_Account });
            }
        }

        [Fact]
        public void CostLine_OfAnAccountPickedAfterThePersons_KeepsNoSecondLevelOfThePersons()
        {
            int productId;
            using (var unitOfWork = new UnitOfWork())
            {
                productId = BllRows.NewGood(unitOfWork, 0, 150000).RowID;
            }
            using (var formula = new FrmFormula_Produce_Good(productId))
            using (var form = new FrmAddDocFormula(productId, 0, formula))
            {
                Screens.Control<Control>(form, "txtConsumingValue").Text = "250000";
                SetField(form, "DocID", 15L);
                // Two accounts are picked in turn through the picker's search box; the saved row
                // must hold only the second pick, account 13, with no second level left from the
                // first.
                foreach (string account in new[] { "اشخاص", "سرمایه" })
                {
                    // Call is given the form and a handler's name; the callback fills the picker's
                    // txtSearch and runs its BtnSelect_Click the same way.
                    Screens.Answering(() => Financial.Dialogs.Call(form, "btnSelectAcc1_Click"), f =>
                    {
                        Screens.Control<Control>(f, "txtSearch").Text = account;
                        Financial.Dialogs.Call(f, "BtnSelect_Click");
                    }, new List<string>());
                }
                form.InsertAndUpdate(null);
            }
            using (var unitOfWork = new UnitOfWork())
            {
                var doc = unitOfWork.ProductionFormulaDocRepository.Get(x => x.Product_Good_ID == productId).Single();
                Assert.Equal(13, doc.Doc_Acc1);
                Assert.Null(doc.Doc_Acc2);
            }
        }

        [Fact]
        public void CostCentre_IsAddedOnceByName_AndFoundByName()
        {
            // A fresh number in the name keeps the duplicate check and the search to the rows made
            // here.
            string name = "مرکز " + BllRows.NewNumber();
            var messages = new List<string>();
            Program.OpenSession();
            using (var list = new AddCost())
            {
                list.Show();
                // The same name is saved twice through a new form each time; only the second save
                // may produce a message, the duplicate-name one.
                for (int i = 0; i < 2; i++)
                {
                    var form = new AddNewCost(list, 0) { Name = "FrmAddCost" };
                    form.Show();
                    Screens.Control<Control>(form, "txtName").Text = name;
                    Screens.Answering(() => Screens.Control<Button>(form, "btnSaveAndExit").PerformClick(), f => f.Close(), messages);
                    form.Dispose();
                }
                Assert.Equal(new[] { "نام وارد شده تکراری است" }, messages);

                // Searching with Contain for the full name must find exactly the one centre saved.
                Screens.Field<DevExpress.XtraEditors.ComboBoxEdit>(list, "cboSearch").SelectedIndex = 2;
                Screens.Field<DevExpress.XtraEditors.ComboBoxEdit>(list, "cboSearch2").SelectedIndex = (int)StringSearch.Contain;
                Screens.Control<Control>(list, "txtSearch").Text = name;
                list.Search();
                var found = (List<CostCenter>)Screens.Field<DevExpress.XtraGrid.GridControl>(list, "gridControlWarehouse").DataSource;
                Assert.Equal(name, found.Single().RowName);
            }
        }

        /// <summary>
        /// Sets a non-public instance field by name; GetField with these flags does not return
        /// private fields of base classes, and a missing name gives null, so SetValue then throws
        /// NullReferenceException.
        /// </summary>
        private static void SetField(object owner, string name, object value)
        {
            owner.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(owner, value);
        }
    }
}
