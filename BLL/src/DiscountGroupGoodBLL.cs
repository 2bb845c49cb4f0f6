/*
 * Manages discount groups for goods through the shared unit of work. Inserts and updates reject a
 * name another row already uses, and they report Success or Error from Save. The search loads
 * rows, optionally only those with a given active flag, and maps each one to a
 * DiscountGroupGoodModel with its percent, schedule flag and two pairs of dates. It then filters
 * the list in memory by field name, text, numeric or between bounds, and a day-aligned date range.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BLL
{
    public class DiscountGroupGoodBLL
    {
        /// <summary>
        /// Unit of work from the constructor, used for the repository and for Save.
        /// </summary>
        DBAL.UnitOfWork _unitOfWork;

        public DiscountGroupGoodBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public DBChangesEnum InsertDiscountGroupGood(DiscountGroupGood discountGroupGood)
        {
            // A duplicate RowName returns RepeatName before anything is inserted.
            if (_unitOfWork.DiscountGroupGoodRepository.Exist(x => x.RowName == discountGroupGood.RowName))
                return DBChangesEnum.RepeatName;
            _unitOfWork.DiscountGroupGoodRepository.Insert(discountGroupGood);
            if (_unitOfWork.Save())

                return DBChangesEnum.Success;
            else return DBChangesEnum.Error;
        }

        public DBChangesEnum UpdateDiscountGroupGood(DiscountGroupGood discountGroupGood)
        {
            // Rows with the same RowID are excluded, so keeping a group's own name passes the
            // check.
            if (_unitOfWork.DiscountGroupGoodRepository.Exist(x => x.RowID != discountGroupGood.RowID && x.RowName == discountGroupGood.RowName))
                return DBChangesEnum.RepeatName;

            // Saves without passing discountGroupGood to the repository; the object is used only
            // for the name check.
            if (_unitOfWork.Save())

                return DBChangesEnum.Success;
            else return DBChangesEnum.Error;
        }

        public List<DiscountGroupGoodModel> GetDiscountGroupGoodByAllConditions
            (StringOrNumeric stringOrNumeric, string field, int condition,
            bool schedule, string text, string between1, string between2, DateTime time1, DateTime time2, bool? isActive)
        {
            double num;
            // Widens the range to whole days: time1 at 14:30 becomes 00:00:00 that day, and time2
            // becomes 23:59:59 on its own day.
            var dateStart = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var dateEnd = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            StringSearch searchOfText = (StringSearch)condition;
            // The single condition integer is cast to both search enums; FilterData gets both
            // along with stringOrNumeric.
            NumericSearch searchOfNumber = (NumericSearch)condition;
            List<DiscountGroupGoodModel> discountGroupGoods = new List<DiscountGroupGoodModel>();
            // A null isActive skips the active filter; otherwise only rows whose flag equals it
            // are loaded.
            IEnumerable<DiscountGroupGood> lstDiscountGroupGood = isActive.HasValue ? _unitOfWork.DiscountGroupGoodRepository.Get(x => x.IsActive == isActive) : _unitOfWork.DiscountGroupGoodRepository.Get();
            foreach (var item in lstDiscountGroupGood)
            {
                discountGroupGoods.Add(new DiscountGroupGoodModel()
                {
                    DiscountGroupGoodName = item.RowName,
                    DiscountGroupGoodId = item.RowID,
                    Description = item.RowDesc,
                    DiscountPercent = item.DiscountPercent,
                    IsScheduled=item.IsScheduled,
                    IsActive=item.IsActive,
                    DateStart=item.FDate1,
                    DateEnd=item.FDate2,
                    MDateStart=item.MDate1,
                    MDateEnd=item.MDate2
                });
            }
            // When the text does not parse, "AllRows" skips the discount-percent comparison.
            bool isNumber = double.TryParse(Tools.CurrencyToString(text), out num);
            // Null when the field name matches no public property of the model, for example
            // "ShowAll".
            PropertyInfo propertyInfo = typeof(DiscountGroupGoodModel).GetProperty(field);
            // For a Between search on DateStart or DateEnd, the comparison uses MDateStart or
            // MDateEnd, which are mapped from MDate1 and MDate2.
            if (field == "DateStart" && searchOfText == StringSearch.Between)
                propertyInfo = typeof(DiscountGroupGoodModel).GetProperty("MDateStart");
            if (field == "DateEnd" && searchOfText == StringSearch.Between)
                propertyInfo = typeof(DiscountGroupGoodModel).GetProperty("MDateEnd");
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // A row matches on its name, on its description, or on a percent exactly equal
                    // to the parsed number. For example, text "15" keeps a row whose
                    // DiscountPercent is 15.
                    discountGroupGoods = discountGroupGoods.Where(x => x.DiscountGroupGoodName.Contains(text) ||
                    x.Description.Contains(text) || (isNumber && x.DiscountPercent == num)).ToList();

                    break;
                case "IsScheduled":
                    // Compares only the schedule flag with the schedule argument; text and dates
                    // are ignored.
                    discountGroupGoods = discountGroupGoods.Where(x => x.IsScheduled == schedule).ToList();
                    break;
                default:
                    // Every other field goes to the generic filter with the caller's mode, the
                    // between strings and the whole-day date range.
                    discountGroupGoods = FilterData<DiscountGroupGoodModel>
                        .Filter(stringOrNumeric, searchOfText, searchOfNumber, discountGroupGoods, propertyInfo, text, between1, between2, dateStart, dateEnd);
                    break;
            }

            return discountGroupGoods.ToList();
        }
    }
}
