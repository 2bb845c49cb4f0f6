/*
 * Keeps draft stock documents. It saves a draft header with one line per good, replaces a draft's
 * lines, and lists the drafts of one document type for the search grid with optional filtering.
 * Insert and update build lines from GoodModel the same way and stamp a fresh GUID on the header
 * before saving through the shared unit of work. The grid query builds every model in memory
 * first, looking up each draft's person, and only then filters the list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Models;
using DBAL;
using static DBAL.Tools;
using System.Reflection;
using System.Linq.Expressions;

namespace BLL
{
    public class WhDocHTempBLL
    {
        private UnitOfWork _unitOfWork;
        public WhDocHTempBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        /// <summary>
        /// Returns Repeat without saving when a draft with the same RowID already exists, and Error
        /// when the save fails.
        /// </summary>
        public DBChangesEnum InsertWhDocHTemp(WhDocHTemp whDocHTemp, List<GoodModel> goodList)
        {
            if (_unitOfWork.WhDocHTempRepository.Exist(x => x.RowID == whDocHTemp.RowID))
                return DBChangesEnum.Repeat;
            
            foreach (var good in goodList)
            {
                // Each good becomes one line. A unit ID of 0 is stored as null, and the discount
                // type is 2 when DiscountPercent is 0 and 1 otherwise. CalculatedQuantity is
                // Amount times TransformRatio, so 3 at a ratio of 12 gives 36. With UnitPrice
                // 1500, QuantityInUnitPrice and PurchaseTotalPrice are both 4500; a null UnitPrice
                // stores 0 in UnitPrice but leaves those two products null.
                whDocHTemp.WhDocDTemp.Add(new WhDocDTemp
                {
                    Good_ID = (int)good.ID,
                    MeasureUnit_ID = good.DefaultUnitID == 0 ? null : good.DefaultUnitID,
                    Main_MeasureUnit_ID = good.MainUnitID == 0 ? null : good.MainUnitID,
                    Fix_DiscountType_ID = good.DiscountPercent == 0 ? (byte)2 : (byte)1,
                    Quantity = good.Amount,
                    CalculatedQuantity = good.Amount * good.TransformRatio,
                    UnitPrice = good.UnitPrice.GetValueOrDefault(),
                    TotalPrice = good.SumTotalPrice.GetValueOrDefault(),
                    QuantityInUnitPrice = (decimal)good.Amount * good.UnitPrice,
                    DiscountPercent = good.DiscountPercent,
                    DiscountPrice = good.DiscountAmount,
                    PurchaseUnitPrice = good.UnitPrice,
                    PurchaseTotalPrice = (decimal)good.Amount * good.UnitPrice,
                    TaxPercent = good.TaxPercent,
                    TaxPrice = good.TaxAmount,
                    SaleUnitPrice = good.SellUnitPrice,
                    RowDesc = good.Description
                });
            }

            // A new GUID is set on every insert and every update, so it changes each time the
            // draft is saved.
            whDocHTemp.UniqueIdentifierValue = Guid.NewGuid();
            _unitOfWork.WhDocHTempRepository.Insert(whDocHTemp);

            if (_unitOfWork.Save())
            {
                return DBChangesEnum.Success;
            }
            else
            {
                return DBChangesEnum.Error;
            }
        }
        public DBChangesEnum UpdateWhDocHTemp(WhDocHTemp whDocHTemp, List<GoodModel> goodList)
        {
            // The old lines are deleted and saved first, then the goods list is added again as new
            // lines; the returned result reflects only the second save.
            var whDocHTempD_list = _unitOfWork.WhDocDTempRepository.Get(x => x.WhDocHTemp_ID == whDocHTemp.RowID).ToList();
            _unitOfWork.WhDocDTempRepository.DeleteRange(whDocHTempD_list);
            _unitOfWork.Save();

            foreach (var good in goodList)
            {
                whDocHTemp.WhDocDTemp.Add(new WhDocDTemp
                {
                    Good_ID = (int)good.ID,
                    MeasureUnit_ID = good.DefaultUnitID == 0 ? null : good.DefaultUnitID,
                    Main_MeasureUnit_ID = good.MainUnitID == 0 ? null : good.MainUnitID,
                    Fix_DiscountType_ID = good.DiscountPercent == 0 ? (byte)2 : (byte)1,
                    Quantity = good.Amount,
                    CalculatedQuantity = good.Amount * good.TransformRatio,
                    UnitPrice = good.UnitPrice.GetValueOrDefault(),
                    TotalPrice = good.SumTotalPrice.GetValueOrDefault(),
                    QuantityInUnitPrice = (decimal)good.Amount * good.UnitPrice,
                    DiscountPercent = good.DiscountPercent,
                    DiscountPrice = good.DiscountAmount,
                    PurchaseUnitPrice = good.UnitPrice,
                    PurchaseTotalPrice = (decimal)good.Amount * good.UnitPrice,
                    TaxPercent = good.TaxPercent,
                    TaxPrice = good.TaxAmount,
                    SaleUnitPrice = good.SellUnitPrice,
                    RowDesc = good.Description
                });
            }
            whDocHTemp.UniqueIdentifierValue = Guid.NewGuid();
            if (_unitOfWork.Save())
            {
                return DBChangesEnum.Success;
            }
            else
            {
                return DBChangesEnum.Error;
            }
        }
        public List<Models.WhDocHTempModel> GetWhDocHTempForGrid(StringOrNumeric stringOrNumeric,string field, int condition, int whDocHType, string text, string between1, string between2, DateTime time1, DateTime time2)
        {
            // The same condition number is read both as a string search kind and as a numeric one,
            // and both are handed to FilterData together with stringOrNumeric.
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;
            // The range is widened to whole days: date1 starts at 00:00:00 on time1's day and
            // date2 ends at 23:59:59 on time2's day, whatever times were passed.
            DateTime date1 = new DateTime(time1.Year, time1.Month, time1.Day, 00, 00, 00);
            DateTime date2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);

            List<Models.WhDocHTempModel> list = new List<Models.WhDocHTempModel>();
            var whDocHsTemp = _unitOfWork.WhDocHTempRepository.Get(x => x.Fix_WhDocType2_ID == whDocHType);
            foreach (var item in whDocHsTemp)
            {
                // A draft with no person, or a person that is not found, gives empty code and
                // name.
                var per = item.Person_ID == null ? null : _unitOfWork.PersonRepository.GetById(item.Person_ID.Value);
                
                list.Add(new Models.WhDocHTempModel()
                {
                    ID = item.RowID,
                    TempType = item.Fix_WhDocHTempType.RowName,
                    FDate = item.FDate,
                    MDate = item.FDate.ToGregorianDateTime().Value,
                    DocNo = item.DocNo,
                    FactorPrice = item.PayablePrice,
                    PersonCode = per?.RowCode ?? "",
                    PersonName = per?.RowName ?? "",
                    Description = item.RowDesc,
                    Insertedby = Convert.ToInt32(item.InsertedBy)
                });
            }

            PropertyInfo propSearch = typeof(Models.WhDocHTempModel).GetProperty(field);
            // A Between search on FDate compares the MDate property instead, since FDate holds
            // text.
            if (stringSearch == StringSearch.Between && field == "FDate")
            {
                propSearch = typeof(Models.WhDocHTempModel).GetProperty("MDate");
            }

            switch (field)
            {
                // ShowAll returns every draft of the type, unfiltered.
                case "ShowAll":
                    break;

                // Keeps drafts whose type name, FDate, price text, person code, person name or
                // description contains the text. The person fields are never null here, and a null
                // description simply fails to match.
                case "AllRows":
                    list = list.Where(x => x.TempType.Contains(text) || x.FDate.Contains(text) || x.FactorPrice.ToString().Contains(text) || x.PersonCode.Contains(text) || x.PersonName.Contains(text) || (x.Description != null && x.Description.Contains(text))).ToList();
                    break;

                // Any other field is taken as a property name of WhDocHTempModel and passed to
                // FilterData with the search kinds, text, between values and day bounds.
                default:
                    list = FilterData<WhDocHTempModel>.Filter(stringOrNumeric, stringSearch, numericSearch, list, propSearch, text, between1, between2, date1, date2);
                    break;
            }

            return list.ToList();
        }
    }
}
