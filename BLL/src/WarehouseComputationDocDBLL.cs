/*
 * Turns the detail rows of a warehouse computation document into GoodModel rows for three screens.
 * GetGoodsForEdit takes every detail of the header. GetGoodsForWarehouseReceipt keeps only rows
 * with a positive CalculatedInputValue, and GetGoodsForWarehouseRemittance only rows with a
 * positive CalculatedOutputValue, each also setting Amount to that value. All three fill stock,
 * counted quantity, unit names, additions and deductions the same way, and look up a conversion
 * ratio for each row.
 */
using DBAL;
using Models;
using System.Collections.Generic;
using System.Linq;

namespace BLL
{
    public class WarehouseComputationDocDBLL
    {
        DBAL.UnitOfWork _unitOfWork;

        public WarehouseComputationDocDBLL(DBAL.UnitOfWork unitOfWork)
        {
            this._unitOfWork = unitOfWork;
        }


        public List<GoodModel> GetGoodsForEdit(int id)
        {
            var listOfResult = new List<GoodModel>();

            // Every detail of the header is read, whatever its calculated values.
            var tempWarehouseComputationDocD = _unitOfWork.WarehouseComputationDocDRepository.Get(x => x.WarehouseComputationDocH_ID == id);

            foreach (var item in tempWarehouseComputationDocD)
            {
                // One ratio lookup per row. When no GoodMeasureUnit row matches the good and
                // counting unit, the model gets 1.
                var transformRatio = _unitOfWork.GoodMeasureUnitRepository.Get(x => x.MeasureUnit_ID == item.MeasureUnit_ID
            && x.Good_ID == item.Good_ID).FirstOrDefault();

            // Quantity holds the recorded Stock, while Counting holds the detail's Quantity.
            // QuantityUnit, SmallestUnit and AdditionsOrDeductionUnit all take MeasureUnit1's
            // name, and CountingUnit takes MeasureUnit's. Index runs 1, 2, 3 in read order.
            listOfResult.Add(new GoodModel
                {
                    ID = item.Good_ID,
                    ProductName = item.Good.RowName,
                    RowCode = item.Good.RowCode,
                    Quantity = item.Stock,
                    QuantityUnit = item.MeasureUnit1.RowName,
                    MainUnitID = item.Main_MeasureUnit_ID,
                    SmallestUnit = item.MeasureUnit1.RowName,
                    Counting = item.Quantity,
                    CountingUnit = item.MeasureUnit.RowName,
                    CountingUnitID = item.MeasureUnit_ID,
                    WarehouseAdditions = item.CalculatedInputValue,
                    WarehouseDeductions = item.CalculatedOutputValue,
                    AdditionsOrDeductionUnit = item.MeasureUnit1.RowName,
                    Description = "",
                    TransformRatio = transformRatio?.TransformRatio ?? 1,
                    Index = listOfResult.Any() ? listOfResult.Max(x => x.Index) + 1 : 1,
                });
            }

            // ToList returns a new list holding the same model objects.
            return listOfResult.ToList();
        }

        public List<GoodModel> GetGoodsForWarehouseReceipt(int WarehouseComputationDocHId)
        {
            var listOfResult = new List<GoodModel>();

            // Rows with a CalculatedInputValue of 0 or below are left out, so only goods to be
            // added appear.
            var tempWarehouseComputationDocD = _unitOfWork.WarehouseComputationDocDRepository.Get(x => x.WarehouseComputationDocH_ID == WarehouseComputationDocHId && x.CalculatedInputValue > 0);

            foreach (var item in tempWarehouseComputationDocD)
            {
                var transformRatio = _unitOfWork.GoodMeasureUnitRepository.Get(x => x.MeasureUnit_ID == item.MeasureUnit_ID
                    && x.Good_ID == item.Good_ID).FirstOrDefault();

                // Amount copies CalculatedInputValue, so a row with 5 added gets Amount 5. Index
                // starts at 1, as in GetGoodsForEdit.
                listOfResult.Add(new GoodModel
                {
                    ID = item.Good_ID,
                    ProductName = item.Good.RowName,
                    RowCode = item.Good.RowCode,
                    Quantity = item.Stock,
                    QuantityUnit = item.MeasureUnit1.RowName,
                    MainUnitID = item.Main_MeasureUnit_ID,
                    SmallestUnit = item.MeasureUnit1.RowName,
                    Counting = item.Quantity,
                    CountingUnit = item.MeasureUnit.RowName,
                    CountingUnitID = item.MeasureUnit_ID,
                    WarehouseAdditions = item.CalculatedInputValue,
                    WarehouseDeductions = item.CalculatedOutputValue,
                    AdditionsOrDeductionUnit = item.MeasureUnit1.RowName,
                    Description = "",
                    TransformRatio = transformRatio != null ? transformRatio.TransformRatio : 1,
                    Index = listOfResult.Any() ? listOfResult.Max(x => x.Index) + 1 : 1,
                    Amount = item.CalculatedInputValue
                });
            }
            return listOfResult.ToList();
        }

        public List<GoodModel> GetGoodsForWarehouseRemittance(int WarehouseComputationDocHId)
        {
            var listOfResult = new List<GoodModel>();

            // Only rows with a positive CalculatedOutputValue are read.
            var tempWarehouseComputationDocD = _unitOfWork.WarehouseComputationDocDRepository.Get(x => x.WarehouseComputationDocH_ID == WarehouseComputationDocHId && x.CalculatedOutputValue > 0);

            foreach (var item in tempWarehouseComputationDocD)
            {
                var transformRatio = _unitOfWork.GoodMeasureUnitRepository.Get(x => x.MeasureUnit_ID == item.MeasureUnit_ID
                    && x.Good_ID == item.Good_ID).FirstOrDefault();

                // Amount copies CalculatedOutputValue. Index here gives the first row 0, so three
                // rows get 0, 1, 2, while the other two methods start at 1.
                listOfResult.Add(new GoodModel
                {
                    ID = item.Good_ID,
                    ProductName = item.Good.RowName,
                    RowCode = item.Good.RowCode,
                    Quantity = item.Stock,
                    QuantityUnit = item.MeasureUnit1.RowName,
                    MainUnitID = item.Main_MeasureUnit_ID,
                    SmallestUnit = item.MeasureUnit1.RowName,
                    Counting = item.Quantity,
                    CountingUnit = item.MeasureUnit.RowName,
                    CountingUnitID = item.MeasureUnit_ID,
                    WarehouseAdditions = item.CalculatedInputValue,
                    WarehouseDeductions = item.CalculatedOutputValue,
                    AdditionsOrDeductionUnit = item.MeasureUnit1.RowName,
                    Description = "",
                    TransformRatio = transformRatio != null ? transformRatio.TransformRatio : 1,
                    Index = listOfResult.Count > 0 ? listOfResult.Max(x => x.Index) + 1 : 0,
                    Amount = item.CalculatedOutputValue
                });
            }
            return listOfResult.ToList();
        }
    }
}
