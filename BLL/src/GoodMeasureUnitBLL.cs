/*
 * Manages the extra measure units of a good and the barcodes attached to each unit through
 * coding-system rows. Insert and update refuse a barcode already held by a measure-unit coding row
 * or by a good's coding-system row, returning Repeat before anything is changed; otherwise they
 * write through the shared UnitOfWork and report Save's result. The read methods map
 * GoodMeasureUnit rows to GoodMeasureUnitModel for a grid, a search list and field filtering, and
 * the search list puts the good's own unit first with a ratio of 1. One method divides a stock
 * quantity by each unit's TransformRatio.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;


namespace BLL
{
    public class GoodMeasureUnitBLL
    {
        #region Properties
        DBAL.UnitOfWork _unitOfWork;
        #endregion
        public GoodMeasureUnitBLL(DBAL.UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }



        public DBChangesEnum InsertMaesureUnit(GoodMeasureUnit goodMeasureUnit, List<GoodCodingModel> goodCodes)
        {

            // Null and empty barcodes are left out of the duplicate checks, so they never cause
            // Repeat.
            var selectCode = goodCodes.Where(x => x.Barcode != null && x.Barcode != "")
                                      .Select(x => x.Barcode);
            // A barcode held by any measure-unit coding row or any good coding-system row blocks
            // the insert, whatever good it belongs to.
            var checkCodeMeasureUnit = _unitOfWork.GoodMeasureUnitCodingSystemsRepository.Exist(x => selectCode.Contains(x.RowCode));
            var checkCodeCodingSystem = _unitOfWork.GoodCodingSystemsRepository.Exist(x => selectCode.Contains(x.RowCode));

            if (checkCodeMeasureUnit || checkCodeCodingSystem)
            {
                return DBChangesEnum.Repeat;
            }
            else
            {
                foreach (var item in goodCodes)
                {
                    // Every entry gets a coding row, including entries with empty barcodes. The
                    // rows are only added to the unit's GoodMeasureUnitCodingSystems collection,
                    // which must not be null, and are not inserted separately. A RowID outside 0
                    // to 255 makes Convert.ToByte throw OverflowException.
                    goodMeasureUnit.GoodMeasureUnitCodingSystems.Add(new GoodMeasureUnitCodingSystems()
                    {
                        CodingSystems_ID = (short)Convert.ToByte(item.RowID),
                        GoodMeasureUnit_ID = Convert.ToInt32(item.GoodID),
                        RowCode = item.Barcode,
                        Branch_ID = goodMeasureUnit.Branch_ID,
                        UniqueIdentifierValue = Guid.NewGuid()
                    });
                }

                _unitOfWork.GoodMeasureUnitRepository.Insert(goodMeasureUnit);
                if (_unitOfWork.Save())
                {
                    return DBChangesEnum.Success;
                }
                else
                {
                    return DBChangesEnum.Error;
                }
            }
        }

        public DBChangesEnum UpdateGoodMeasureUnit(GoodMeasureUnit goodMeasureUnit, List<GoodCodingModel> goodClass)
        {
            var dbGood = _unitOfWork.GoodMeasureUnitRepository.GetById(goodMeasureUnit.RowID);

            var selectcode = goodClass.Where(x => x.Barcode != null && x.Barcode != "")
                .Select(x => x.Barcode);

            var goodClassToCheck = goodClass.Where(x => x.Barcode != null && x.Barcode != "");

            // Each non-empty barcode is compared only with measure-unit coding rows other than its
            // own (RowID != MID), so an entry may keep its current code.
            foreach (var one in goodClassToCheck)
            {
                if (_unitOfWork.GoodMeasureUnitCodingSystemsRepository
                    .Exist(x => x.RowCode == one.Barcode && x.RowID != one.MID))
                {
                    return DBChangesEnum.Repeat;
                }
            }

            // Unlike the next check, this one does not exclude the unit's own good: a barcode
            // found in any good's coding-system rows returns Repeat.
            if (_unitOfWork.GoodCodingSystemsRepository.Exist(x => selectcode.Contains(x.RowCode)))
            {
                return DBChangesEnum.Repeat;
            }

            var result = _unitOfWork.GoodMeasureUnitCodingSystemsRepository
                .Get(x => x.GoodMeasureUnit_ID == goodMeasureUnit.RowID);

            // Checks the codes currently stored on this unit, before the incoming codes replace
            // them, against the coding-system rows of other goods.
            foreach (var one in result)
            {
                if (one.RowCode != null && one.RowCode != "")
                {
                    var Checkresult = _unitOfWork.GoodCodingSystemsRepository
                        .Get(x => x.RowCode == one.RowCode && x.Good_ID != goodMeasureUnit.Good_ID);
                    if (Checkresult.Count() > 0)
                    {
                        return DBChangesEnum.Repeat;
                    }
                }

            }

            // Every Repeat return comes before this loop, so a rejected update changes nothing.
            // Entries are matched to stored rows by coding system (CodingSystems_ID equals the
            // entry's RowID). A match has its RowCode overwritten, even with an empty barcode, and
            // an entry with no match gets a new row with IsSend set to 0.
            foreach (var one in goodClass)
            {

                if (result.Where(x => x.CodingSystems_ID == one.RowID).Count() > 0)
                {
                    result.Where(x => x.CodingSystems_ID == one.RowID).FirstOrDefault().RowCode = one.Barcode;
                }
                else
                {
                    _unitOfWork.GoodMeasureUnitCodingSystemsRepository.Insert(new GoodMeasureUnitCodingSystems()
                    {
                        CodingSystems_ID = (short)Convert.ToByte(one.RowID),
                        RowCode = one.Barcode,
                        UniqueIdentifierValue = Guid.NewGuid(),
                        Branch_ID = goodMeasureUnit.Branch_ID,
                        GoodMeasureUnit_ID = Convert.ToInt32(goodMeasureUnit.RowID),
                        IsSend = 0
                    });
                }
            }


            // One Save commits both the overwritten codes and the new rows; a false result is
            // reported as Error.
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
        /// This Function Return the active measure units of the good for the grid
        /// </summary>
        /// <param name="goodId"></param>
        /// <returns></returns>
        public List<GoodMeasureUnitModel> GetAllGoodMeasureUnitForGrid(long goodId)
        {
            // Only active units are returned. Barcode is the first coding row in the order
            // returned, or null when the unit has none.
            var result = _unitOfWork.GoodMeasureUnitRepository.Get(x =>
                    x.Good_ID == goodId && x.IsActive == true)
                .Select(x => new GoodMeasureUnitModel
                {
                    ID = x.RowID,
                    GoodID = x.Good_ID,
                    Barcode = x.GoodMeasureUnitCodingSystems.Select(y => y.RowCode).FirstOrDefault(),
                    Description = x.RowDesc,
                    MeasureUnit = x.MeasureUnit.RowName,
                    IsActive = x.IsActive,
                    TransformRatio = x.TransformRatio,
                    PurchasePrice = x.PurchasePrice,
                    SalePrice = x.SalePrice
                })
                .ToList();

            return result;

        }
        /// <summary>
        /// This Functon return Records For Filling search in useControl
        /// </summary>
        /// <param name="goodId"></param>
        /// <returns></returns>
        public List<GoodMeasureUnitModel> GetGoodMeasureUnitForSearch(long goodId)
        {
            var List = new List<GoodMeasureUnitModel>();
            // GetById is reached by casting the repository to GenericRepository<Good>; a
            // repository of any other type makes the cast throw InvalidCastException.
            var dbgood = ((GenericRepository<Good>)_unitOfWork.GoodRepository).GetById(goodId);
            var dbGoodMeasureUnit = _unitOfWork.GoodMeasureUnitRepository
                .Get(x => x.Good_ID == goodId);

            // The good's own measure unit comes first, with TransformRatio 1 and the good's
            // RowCode as its barcode; the entries after it carry no barcode.
            List.Add(new GoodMeasureUnitModel()
            {
                ID = dbgood.MeasureUnit.RowID,
                Barcode = dbgood.RowCode,
                MeasureUnit = dbgood.MeasureUnit.RowName,
                PurchasePrice = dbgood.PurchasePrice,
                SalePrice = dbgood.SalePrice,
                TransformRatio = 1
            });

            // Inactive units are included here. ID is the MeasureUnit_ID, not the GoodMeasureUnit
            // row id, which matches the ID of the first entry.
            foreach (var item in dbGoodMeasureUnit)
            {
                List.Add(new GoodMeasureUnitModel
                {
                    ID = item.MeasureUnit_ID,
                    MeasureUnit = item.MeasureUnit.RowName,
                    PurchasePrice = item.PurchasePrice,
                    SalePrice = item.SalePrice,
                    TransformRatio = item.TransformRatio
                });
            }

            return List;
        }

        public List<GoodMeasureUnitModel> GetGoodMeasureUnitByAllConditions(StringOrNumeric stringOrNumeric, string field, int condition, string text, string between1,
            string between2, long goodId, bool? isActive)
        {
            var stringSearch = (StringSearch)condition;
            var numericSearch = (NumericSearch)condition;

            var _model = new List<GoodMeasureUnitModel>();
            int price;
            var result = _unitOfWork.GoodMeasureUnitRepository.Get(x => x.Good_ID == goodId);
            if (isActive != null)
                result = result.Where(x => x.IsActive == isActive);

            foreach (var item in result)
            {
                // Only codes from coding systems flagged DefinedBySystem are shown as the barcode.
                _model.Add(new GoodMeasureUnitModel
                {
                    ID = item.RowID,
                    GoodID = item.Good_ID,
                    Barcode = item.GoodMeasureUnitCodingSystems.Where(x => x.CodingSystems.DefinedBySystem).Select(x => x.RowCode).FirstOrDefault(),
                    Description = item.RowDesc,
                    MeasureUnit = item.MeasureUnit.RowName,
                    IsActive = item.IsActive,
                    TransformRatio = item.TransformRatio,
                    PurchasePrice = item.PurchasePrice,
                    SalePrice = item.SalePrice
                });
            }

            // If the converted text does not parse as an int, price stays 0, so under AllRows any
            // row with a PurchasePrice, SalePrice or TransformRatio of 0 matches whatever the text
            // is.
            int.TryParse(Tools.CurrencyToString(text), out price);

            var prop = typeof(GoodMeasureUnitModel).GetProperty(field);
            switch (field)
            {

                case "ShowAll":
                    break;
                case "AllRows":
                    // The filtering runs in memory. A null Description or Barcode does not match;
                    // a null MeasureUnit throws on Contains.
                    _model = _model.Where(x => x.Description?.Contains(text) == true
                                               || x.Barcode?.Contains(text) == true
                                               || x.MeasureUnit.Contains(text)
                                               || x.PurchasePrice == price
                                               || x.SalePrice == price
                                               || x.TransformRatio == price)
                        .ToList();
                    break;
                default:
                    // Other fields go to FilterData as string or numeric according to the caller's
                    // stringOrNumeric, with between1 and between2 passed through.
                    _model = FilterData<GoodMeasureUnitModel>.Filter(stringOrNumeric, stringSearch, numericSearch, _model, prop, text, between1, between2);
                    break;

            }

            return _model;
        }


        public List<GoodMeasureUnitModel> GetStockInGoodMeasureUnits(int goodId, double stock)
        {
            var returnList = new List<GoodMeasureUnitModel>();
            var goodsMuData = ((GenericRepository<Good>)_unitOfWork.GoodRepository).GetById(goodId);
            var goodMU = _unitOfWork.GoodMeasureUnitRepository.Get(x => x.Good_ID == goodId);

            foreach (var item in goodMU)
            {
                // Each unit costs one extra query for its first code, or an empty string when it
                // has none. Stock is divided by the unit's ratio, so 24 with a TransformRatio of
                // 12 gives 2. A ratio of 0 gives Infinity, or NaN when stock is also 0, because
                // the division is done in double.
                returnList.Add(new GoodMeasureUnitModel()
                {
                    ID = item.RowID,
                    Barcode = _unitOfWork.GoodMeasureUnitCodingSystemsRepository.Get(x => x.GoodMeasureUnit_ID == item.RowID).FirstOrDefault()?.RowCode ?? "",
                    Stock = (stock / item.TransformRatio),
                    MeasureUnit = item.MeasureUnit.RowName
                });
            }

            return returnList;
        }

        public GoodMeasureUnit GetGoodMeasureUnitByGood(int goodID, int? measureID)
        {
            // Returns null when the good has no unit with that measure id; when there are several,
            // the first one returned is used.
            return _unitOfWork.GoodMeasureUnitRepository
                .Get(x => x.Good_ID == goodID && x.MeasureUnit_ID == measureID).FirstOrDefault();
               
        }
    }
}
