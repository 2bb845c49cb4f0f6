/*
 * Turns the detail lines of one manufacture document into GoodModel rows. GetGoodsForEdit returns
 * the produced goods, each priced from its product's production formula. GetGoodForRemittance
 * expands each line into the ingredients its formula consumes. Both read lines by
 * ManufactureDocH_ID and query the formula repository once per line.
 */
using DBAL;
using Models;
using System.Collections.Generic;
using System.Linq;

namespace BLL
{
    public class ManufactureDocDBLL
    {
        #region Properties and Ctor
        private UnitOfWork _unitOfWork;

        public ManufactureDocDBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        #endregion

        #region Public Methods
        public List<GoodModel> GetGoodsForEdit(int manufactureDocHId)
        {
            List<GoodModel> goodModels = new List<GoodModel>();

            IEnumerable<ManufactureDocD> docDs = _unitOfWork.ManufactureDocDRepository.Get(x => x.ManufactureDocH_ID == manufactureDocHId);

            foreach (ManufactureDocD item in docDs)
            {
                var currentUnit = _unitOfWork.GoodMeasureUnitRepository.GetById(item.MeasureUnit_ID);

                // A line already in the good's main unit needs no conversion. Otherwise the
                // fetched unit row's ratio converts the line quantity into main units.
                double transformRatio = item.MeasureUnit_ID == item.Good.Main_MeasureUnit_ID ?
                    1 : currentUnit.TransformRatio;

                // Cost per main unit is the sum of each ingredient's purchase price times its
                // consume value, for example 2 × 10 + 0.5 × 40 = 40. SumTotalPrice is quantity ×
                // ratio × that cost, so 3 of a unit with ratio 12 gives 3 × 12 × 40 = 1440.
                var productionFormula = _unitOfWork.ProductionFormulaRepository.Get(x => x.Product_Good_ID == item.Good_ID);

                //قیمت یک واحد اصلی
                var pprice = productionFormula.Sum(x => x.Good1.PurchasePrice * (decimal)x.ConsumeValue);

                // Index numbers the rows 1, 2, 3 in read order, each one more than the highest
                // index added so far.
                goodModels.Add(new GoodModel
                {
                    ID = item.Good.RowID,
                    ProductBarcode = item.Good.RowCode,
                    ProductName = item.Good.RowName,
                    ProductionValue = item.Quantity,
                    MainUnitID = item.Good.Main_MeasureUnit_ID,
                    SmallestUnit = item.Good.MeasureUnit.RowName,
                    DefaultUnitID = item.MeasureUnit_ID,
                    DefaultUnit = item.MeasureUnit.RowName,
                    Description = item.RowDesc,
                    Index = goodModels.Any() ? goodModels.Max(x => x.Index) + 1 : 1,
                    PurchasePrice = pprice,
                    TransformRatio = transformRatio,
                    SumTotalPrice = (decimal)(item.Quantity * transformRatio) * pprice
                });
            }

            return goodModels.ToList();
        }

        public List<GoodModel> GetGoodForRemittance(int manufactureDocHId)
        {
            List<GoodModel> goodModels = new List<GoodModel>();

            //========  گرفتن سند تولید
            IEnumerable<ManufactureDocD> docs = _unitOfWork.ManufactureDocDRepository.Get(x => x.ManufactureDocH_ID == manufactureDocHId);

            foreach (ManufactureDocD item in docs)
            {
                // گرفتن فرمول تولید کالا
                var productionFormula = _unitOfWork.ProductionFormulaRepository.Get(x => x.Product_Good_ID == item.Good_ID);

                //ارزش مصرف کالا = اندازه کالای تولید شده * واحد مصرف کالا
                foreach (ProductionFormula one in productionFormula)
                {
                    // One row is added per ingredient per line, so an ingredient used by several
                    // lines appears several times and is not merged. Quantities are in the
                    // ingredient's main unit: CalculatedQuantity 5 with ConsumeValue 0.2 gives 1,
                    // costing 1 × its purchase price. Index is not set.
                    goodModels.Add(new GoodModel
                    {
                        ID = one.Primary_Good_ID,
                        ProductBarcode = one.Good1.RowCode,
                        ProductName = one.Good1.RowName,
                        ProductionValue = (item.CalculatedQuantity * one.ConsumeValue),
                        MainUnitID = one.Good1.Main_MeasureUnit_ID,
                        SmallestUnit = one.Good1.MeasureUnit.RowName,
                        Description = item.RowDesc,
                        PurchasePrice = one.Good1.PurchasePrice,
                        TransformRatio = 1,
                        SumTotalPrice = ((decimal)item.CalculatedQuantity * (decimal)one.ConsumeValue) * one.Good1.PurchasePrice
                    });
                }
            }

            return goodModels;
        }
        #endregion
    }
}
