/*
 * Keeps production formulas and builds grid and entry rows from them. Each formula row links a
 * product (Good) to one ingredient (Good1) with a consume value, and cost lines are kept as
 * ProductionFormulaDoc rows. Writes go through the unit of work and report a DBChangesEnum. The
 * search methods map formula rows into ProductionFormulaModel objects and filter them in memory by
 * field name. The produce methods price one main unit of a product as the sum of its ingredients'
 * purchase price times consume value. The barcode variant also decodes scale barcodes using the
 * layout held in AppSettings.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BLL
{
    public class ProductionFormulaBLL
    {
        #region Properties and Ctor
        private UnitOfWork _unitOfWork;

        public ProductionFormulaBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        #endregion

        #region CRUD ProductionFormula
        public DBChangesEnum InsertProductionFormula(ProductionFormula productionFormula)
        {
            // No duplicate check is made here, unlike the invoice classes. A failed Save returns
            // Error.
            _unitOfWork.ProductionFormulaRepository.Insert(productionFormula);

            if (_unitOfWork.Save())
            {
                return DBChangesEnum.Success;
            }
            else
            {
                return DBChangesEnum.Error;
            }
        }

        public DBChangesEnum UpdateProductionFormula(ProductionFormula productionFormula)
        {
            // Only Save is called, so the caller must already have changed the tracked entity. The
            // argument itself is not used.
            if (_unitOfWork.Save())
            {
                return DBChangesEnum.Success;
            }
            else
            {
                return DBChangesEnum.Error;
            }
        }

        /// <summary>
        /// A cost line of a product's formula (FrmAddDocFormula): an account and an amount.
        /// </summary>
        public DBChangesEnum InsertProductionFormulaDoc(ProductionFormulaDoc productionFormulaDoc)
        {
            // Insert only stages the row. It is written when Save succeeds.
            _unitOfWork.ProductionFormulaDocRepository.Insert(productionFormulaDoc);

            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        /// <summary>
        /// Saves changes already made to the tracked cost line.
        /// </summary>
        public DBChangesEnum UpdateProductionFormulaDoc(ProductionFormulaDoc productionFormulaDoc)
        {
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }
        #endregion

        #region Serach
        public List<ProductionFormulaModel> GetProductionFormulaForGrid(
            StringOrNumeric stringOrNumeric, string field, int condition, string text,
            string between1, string between2, int productID)
        {
            decimal numValue;
            // The condition integer is cast to both search enums, and both are passed on with
            // stringOrNumeric in the default branch.
            StringSearch searchType = (StringSearch)condition;
            NumericSearch searchTypeNum = (NumericSearch)condition;

            List<ProductionFormulaModel> models = new List<ProductionFormulaModel>();

            // Good is the product being filtered on and Good1 is the ingredient, so each model's
            // barcode, name, unit and prices describe the ingredient. The Sum columns are price ×
            // ConsumeValue, for example 40 × 0.5 = 20.
            var productionFormulas = _unitOfWork.ProductionFormulaRepository.Get(x => x.Product_Good_ID == productID);

            foreach (var item in productionFormulas)
            {
                models.Add(new ProductionFormulaModel
                {
                    ID = item.RowID,
                    ProductBarcode = item.Good.RowCode,
                    ProductName = item.Good.RowName,
                    PrimaryGoodBarcode = item.Good1.RowCode,
                    PrimaryGoodName = item.Good1.RowName,
                    ConsumeValue = item.ConsumeValue,
                    MeasureUnit = item.Good1.MeasureUnit.RowName,
                    PurchasePrice = item.Good1.PurchasePrice,
                    SumPurchasePrice = item.Good1.PurchasePrice * (decimal)item.ConsumeValue,
                    SalePrice = item.Good1.SalePrice,
                    SumSalePrice = item.Good1.SalePrice * (decimal)item.ConsumeValue,
                    Description = item.RowDesc,
                    InsertedBy = item.InsertedBy
                });
            }

            // When text is not a number, TryParse leaves numValue at 0, so in AllRows any row with
            // a zero numeric column also matches. Numeric columns match only on exact equality.
            decimal.TryParse(Tools.CurrencyToString(text), out numValue);

            PropertyInfo propertyInfo = typeof(ProductionFormulaModel).GetProperty(field);

            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    models = models.Where(x => x.PrimaryGoodBarcode.Contains(text)
                      || x.PrimaryGoodName.Contains(text)
                      || x.ConsumeValue == (double)numValue
                      || x.MeasureUnit.Contains(text)
                      || x.PurchasePrice == numValue
                      || x.SumPurchasePrice == numValue
                      || x.SalePrice == numValue
                      || x.SumSalePrice == numValue
                      || x.Description.Contains(text)).ToList();
                    break;
                default:
                    // Unlike the AllRows branch, this passes on the caller's stringOrNumeric and
                    // both between bounds.
                    models = FilterData<ProductionFormulaModel>.Filter(stringOrNumeric, searchType, searchTypeNum, models, propertyInfo, text, between1, between2);
                    break;
            }

            return models;
        }

        public List<ProductionFormulaModel> GetAllProductionFormulaForGrid(string field, int condition, string text)
        {
            StringSearch searchType = (StringSearch)condition;
            NumericSearch searchTypeNum = (NumericSearch)condition;

            List<ProductionFormulaModel> models = new List<ProductionFormulaModel>();

            // Each formula row points at its product, so the products are selected and Distinct
            // removes repeats. Only ID, barcode and name are filled, so AllRows searches just
            // those two text columns.
            var productionFormulas = _unitOfWork.ProductionFormulaRepository.Get().Select(x => x.Good).Distinct();

            foreach (var item in productionFormulas)
            {
                models.Add(new ProductionFormulaModel
                {
                    ID = item.RowID,
                    ProductBarcode = item.RowCode,
                    ProductName = item.RowName,
                });
            }

            PropertyInfo propertyInfo = typeof(ProductionFormulaModel).GetProperty(field);

            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    models = models.Where(x => x.ProductBarcode.Contains(text) || x.ProductName.Contains(text)).ToList();
                    break;
                default:
                    models = FilterData<ProductionFormulaModel>.Filter(StringOrNumeric.String, searchType, searchTypeNum, models, propertyInfo, text);
                    break;
            }

            return models;
        }

        public List<GoodModel> GetAllGoodInProductionFormula(int warehouseID, short financialYearId)
        {
            var goodModels = new List<GoodModel>();

            // After AsEnumerable, the Select and Distinct run as LINQ to Objects on the loaded
            // formula rows.
            var products = _unitOfWork.ProductionFormulaRepository.Get().AsEnumerable();
            var goods = products.Select(x => x.Good).Distinct();

            foreach (var item in goods)
            {
                // Stock is fetched with one repository call per product for the given warehouse
                // and financial year. ProductionValue starts at 1 as the default quantity.
                goodModels.Add(new GoodModel
                {
                    ID = item.RowID,
                    ProductBarcode = item.RowCode,
                    ProductName = item.RowName,
                    ProductionValue = 1,
                    MainUnitID = item.Main_MeasureUnit_ID,
                    SmallestUnit = item.MeasureUnit.RowName,
                    GoodStock = _unitOfWork.GoodRepository.GetGoodStock(item.RowID, warehouseID, financialYearId),
                    Description = "",
                    SalePrice = item.SalePrice,
                });
            }

            return goodModels.ToList();
        }

        /// <summary>
        /// Assumes the item has a recipe; the unit ratio is the good's GoodMeasureUnit row for its
        /// default unit.
        /// </summary>
        public GoodModel GetGoodsForProduce(int goodID, List<GoodModel> list)
        {
            var good = _unitOfWork.ProductionFormulaRepository.Get(x => x.Product_Good_ID == goodID).Select(x => x.Good).FirstOrDefault();

            // A ratio of 1 stands when the default unit is the main unit. Otherwise the
            // GoodMeasureUnit row's ratio is used, and FirstOrDefault yields 0 if no such row
            // exists.
            double transformRatio = 1;

            if (good.Main_MeasureUnit_ID != good.Default_MeasureUnit_ID)// اگر واحد انتخاب شده وجود داشت
            {
                transformRatio = _unitOfWork.GoodMeasureUnitRepository
                    .Get(x => x.Good_ID == good.RowID && x.MeasureUnit_ID == good.Default_MeasureUnit_ID)
                    .Select(x => x.TransformRatio).FirstOrDefault();
            }

            var productionFormula = _unitOfWork.ProductionFormulaRepository.Get(x => x.Product_Good_ID == goodID);

            //قیمت یک واحد اصلی
            var pprice = productionFormula.Sum(x => x.Good1.PurchasePrice * (decimal)x.ConsumeValue);

            // Index continues from the highest Index in the caller's list, or starts at 1 for an
            // empty list. The list is not modified, so the caller must add the returned row.
            // SumTotalPrice is left unset.
            var newGoodModel = new GoodModel
            {
                ID = good.RowID,
                ProductBarcode = good.RowCode,
                ProductName = good.RowName,
                ProductionValue = 1,
                MainUnitID = good.Main_MeasureUnit_ID,
                SmallestUnit = good.MeasureUnit.RowName,
                DefaultUnitID = good.Default_MeasureUnit_ID,
                DefaultUnit = good.MeasureUnit1.RowName,
                Description = "",
                Index = list.Count > 0 ? list.Max(o => o.Index) + 1 : 1,
                PurchasePrice = pprice,
                TransformRatio = transformRatio
            };

            return newGoodModel;
        }

        public GoodModel GetGoodIDForForProduceByBarcode(string barcode, int goodTypeID, List<GoodModel> list)
        {
            Good good = new Good();

            //===========برای کالاهای توزینی
            double quantity = 1;
            AppSettings appSetting = _unitOfWork.AppSettingsRepository.GetAppSettings();

            // A scale barcode needs a non-empty first prefix and must start with it, or with the
            // second prefix if that is non-empty. It must also have exactly the configured length.
            // Any other input is looked up as an ordinary barcode.
            if (appSetting.ScaleBarcode_FirstFixTwoCharacters_1 != ""
               && (barcode.StartsWith(appSetting.ScaleBarcode_FirstFixTwoCharacters_1)
               || (appSetting.ScaleBarcode_FirstFixTwoCharacters_2 != "" && barcode.StartsWith(appSetting.ScaleBarcode_FirstFixTwoCharacters_2)))
               && barcode.Length == Convert.ToInt32(appSetting.ScaleBarcode_Length))
            {
                // Configured start indexes count from 1, hence the minus one. With length 13,
                // prefix 21, the code at 3 for 5 characters and the quantity at 8 for 5
                // characters, 2100123012505 yields code 00123 and quantity 1250.
                string realBarcode = barcode.Substring(Convert.ToInt32(appSetting.ScaleBarcode_GoodBarcodeStartIndex) - 1, Convert.ToInt32(appSetting.ScaleBarcode_GoodBarcodeLength));
                quantity = Convert.ToDouble(barcode.Substring(Convert.ToInt32(appSetting.ScaleBarcode_QuantityStartIndex) - 1, Convert.ToInt32(appSetting.ScaleBarcode_QuantityLength)));

                // Parsing to int drops leading zeros, so 00123 is looked up as 123. A code that
                // does not parse becomes "0".
                int.TryParse(realBarcode, out int realBarcodeInt);
                realBarcode = realBarcodeInt.ToString();

                good = _unitOfWork.GoodRepository.GetGoodByRowCode(realBarcode, (byte)goodTypeID);

                // The null-conditional skips this when no good was found. For the default unit
                // marked as grams, the weight is divided by 1000, so 1250 becomes 1.25.
                if (good?.MeasureUnit1.RowID == 3) //گرم
                    quantity = quantity / 1000;
            }
            else //بارکد عادی
            {
                good = _unitOfWork.GoodRepository.GetGoodByRowCode(barcode, (byte)goodTypeID);
            }

            // A good not found by either path gives goodID 0, and the method returns null, which
            // callers must handle.
            int goodID = good?.RowID ?? 0;

            if (goodID != 0)
            {
                double transformRatio = 1;

                if (good.Main_MeasureUnit_ID != good.Default_MeasureUnit_ID)// اگر واحد انتخاب شده وجود داشت
                {
                    transformRatio = _unitOfWork.GoodMeasureUnitRepository
                        .Get(x => x.Good_ID == good.RowID && x.MeasureUnit_ID == good.Default_MeasureUnit_ID)
                        .Select(x => x.TransformRatio).FirstOrDefault();
                }

                var productionFormula = _unitOfWork.ProductionFormulaRepository.Get(x => x.Product_Good_ID == goodID);

                //قیمت یک واحد اصلی
                var pprice = productionFormula.Sum(x => x.Good1.PurchasePrice * (decimal)x.ConsumeValue);

                // The same row as GetGoodsForProduce builds, except that ProductionValue carries
                // the decoded quantity, or 1 for an ordinary barcode.
                var newGoodModel = new GoodModel
                {
                    ID = good.RowID,
                    ProductBarcode = good.RowCode,
                    ProductName = good.RowName,
                    ProductionValue = quantity,
                    MainUnitID = good.Main_MeasureUnit_ID,
                    SmallestUnit = good.MeasureUnit.RowName,
                    DefaultUnitID = good.Default_MeasureUnit_ID,
                    DefaultUnit = good.MeasureUnit1.RowName,
                    Description = "",
                    Index = list.Count > 0 ? list.Max(o => o.Index) + 1 : 1,
                    PurchasePrice = pprice,
                    TransformRatio = transformRatio
                };

                return newGoodModel;
            }
            else
            {
                return null;
            }
        }

        public List<ProductionFormula> GetProductionFormulaByProductGoodID(int productGoodID)
        {
            // Returns the stored formula rows, one per ingredient, for one product. A product with
            // no formula gives an empty list.
            return _unitOfWork.ProductionFormulaRepository.Get(x => x.Product_Good_ID == productGoodID).ToList();
        }
        #endregion
    }
}
