/*
 * Inserts detail rows of a shift document and reads them back, either as ShiftDocD entities for
 * one header or as GoodModel rows prepared for editing.
 */
using DBAL;
using Models;
using System.Collections.Generic;
using System.Linq;

namespace BLL
{
    public class ShiftDocDBLL
    {
        DBAL.UnitOfWork _unitOfWork;

        public ShiftDocDBLL(DBAL.UnitOfWork unitOfWork)
        {
            this._unitOfWork = unitOfWork;
        }

        public DBChangesEnum InsertShiftDocD(DBAL.ShiftDocD shiftDocD)
        {
            _unitOfWork.ShiftDocDRepository.Insert(shiftDocD);

            // Returns Error when Save reports failure.
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        public List<GoodModel> GetGoodsForEdit(int shiftDocHId)
        {
            var listOfResult = new List<GoodModel>();

            var tempShiftDocD = _unitOfWork.ShiftDocDRepository.Get(x => x.ShiftDocH_ID == shiftDocHId);

            foreach (var item in tempShiftDocD)
            {
                // One lookup per detail row for the conversion row of its good and unit.
                var transformRatio = _unitOfWork.GoodMeasureUnitRepository.Get(x => x.Good_ID == item.Good_ID
                    && x.MeasureUnit_ID == item.MeasureUnit_ID).FirstOrDefault();

                // TransformRatio is 1 when the row's unit is already its main unit; otherwise it
                // comes from the GoodMeasureUnit row found above. Index numbers rows from 1 in
                // read order, so three rows get 1, 2, 3. TransferValue starts equal to Quantity.
                listOfResult.Add(new GoodModel
                {
                    ID = item.Good.RowID,

                    ProductName = item.Good.RowName,
                    ProductBarcode = item.Good.RowCode,
                    Quantity = item.Quantity,
                    DefaultUnit = item.MeasureUnit.RowName,
                    DefaultUnitID = item.MeasureUnit_ID,
                    MainUnitID = item.Main_MeasureUnit_ID,
                    Description = item.RowDesc,

                    PurchasePrice = item.UnitPrice.Value,
                    SumTotalPrice = item.TotalPrice,

                    TransformRatio = item.MeasureUnit_ID == item.Main_MeasureUnit_ID ? 1 : transformRatio.TransformRatio,
                    TransferValue = item.Quantity,

                    Index = listOfResult.Count == 0 ? 1 : listOfResult.Max(x => x.Index) + 1,
                });
            }

            return listOfResult;

        }

        public List<ShiftDocD> GetShiftDocDByShiftDocHId(int shiftDocHId)
        {
            var shiftDocD = _unitOfWork.ShiftDocDRepository.Get(x => x.ShiftDocH_ID == shiftDocHId);
            return shiftDocD.ToList();
        }


    }
}
