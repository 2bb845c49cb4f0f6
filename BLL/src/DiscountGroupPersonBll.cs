/*
 * Turns discount group records into search rows for a list view, and adds or updates those records
 * after checking for duplicate names. Insert and update return a DBChangesEnum status, with
 * RepeatName ahead of any write. The search loads every record, or only those matching an active
 * flag, and maps each to a DiscountGroupPersonModel. It then narrows that list in memory:
 * condition1 picks the field and condition2 picks the comparison. All work goes through one shared
 * UnitOfWork.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DBAL;
using Models;

namespace BLL
{
    public class DiscountGroupPersonBll
    {
        /// <summary>
        /// Given by the caller. Its repository and Save serve every method here, so writes are
        /// committed together when Save runs.
        /// </summary>
        private UnitOfWork _unitOfWork;
        
        public DiscountGroupPersonBll(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }


        /// <summary>
        /// The name check comes first, so a duplicate RowName returns RepeatName and nothing is
        /// inserted. Otherwise Save's boolean result becomes Success or Error.
        /// </summary>
        public DBChangesEnum InsertDiscountGroupPerson(DiscountGroupPerson discountGroupPerson)
        {
            if (_unitOfWork.DiscountGroupPersonRepository.Exist(x => x.RowName == discountGroupPerson.RowName))
            {
                return DBChangesEnum.RepeatName;
            }

            _unitOfWork.DiscountGroupPersonRepository.Insert(discountGroupPerson);
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        /// <summary>
        /// Unlike insert, the name check skips the record's own RowID, so keeping the same name is
        /// allowed. Another row with that name still gives RepeatName. Save is the only write call,
        /// so its result depends on changes already in the unit of work.
        /// </summary>
        public DBChangesEnum UpdateDiscountGroupPerson(DiscountGroupPerson discountGroupPerson)
        {
            if (_unitOfWork.DiscountGroupPersonRepository.Exist(x =>
                x.RowID != discountGroupPerson.RowID && x.RowName == discountGroupPerson.RowName))
                return DBChangesEnum.RepeatName;
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        /// <summary>
        /// condition1 picks the field: 1 is a broad match, 2 the name, 3 the percent, 4 the
        /// schedule flag, 5 and 6 the start and end dates, and 7 the description. condition2 picks
        /// the comparison within a field. Any value not handled by a switch leaves the list as it
        /// is, so an unknown condition1 returns every loaded row.
        /// </summary>
        public List<DiscountGroupPersonModel> GetDiscountGroupByAllConditions(int condition1, int condition2, bool schedule, string text, string txtBetween1, string txtBetween2, DateTime time1, DateTime time2, bool? isActive)
        {
            double num, betweenNum1, betweenNum2;
            var lists = new List<DiscountGroupPersonModel>();
            // A null isActive loads every record. True or false keeps only rows with that flag.
            var list = isActive != null ? _unitOfWork.DiscountGroupPersonRepository.Get(x => x.IsActive == isActive) : _unitOfWork.DiscountGroupPersonRepository.Get();
            foreach (var item in list)
            {
                // Reads item.Branch.RowName, so each record needs its Branch loaded when this
                // runs.
                lists.Add(new DiscountGroupPersonModel
                {
                    DiscountGroupName = item.RowName,
                    DiscountId = item.RowID,
                    BranchName = item.Branch.RowName,
                    DiscountPercent = item.DiscountPercent,
                    Description = item.RowDesc,
                    IsScheduled = item.IsScheduled,
                    DateStart = item.FDate1,
                    DateEnd = item.FDate2,
                    IsActive = item.IsActive,
                    MDateStart = item.MDate1,
                    MDateEnd = item.MDate2
                });
            }
            // TryParse leaves the value at 0 when the text is empty, null or not a plain number,
            // so a percent filter then compares against 0. Thousands separators and a decimal point
            // are allowed; a sign makes the parse fail.
            bool isNumber = double.TryParse(text, NumberStyles.AllowThousands | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out num);
            // Used only by the percent range. A bound that fails to parse becomes 0.
            double.TryParse(txtBetween1, NumberStyles.AllowThousands | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out betweenNum1);
            double.TryParse(txtBetween2, NumberStyles.AllowThousands | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out betweenNum2);
            // The time of day is dropped to make an inclusive whole-day range. For example, time1
            // at 14:30 becomes 00:00:00 that day, and time2 becomes 23:59:59 on its day. Only the
            // "between" cases of conditions 5 and 6 use it.
            var dateStart = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var dateEnd = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            switch (condition1)
            {
                case 1:// اسم گروهی و شخص
                    // A broad search across name, branch, description and percent. A text that
                    // does not parse as a number skips the percent comparison.
                    lists = lists.Where(x => x.DiscountGroupName.Contains(text) || x.BranchName.Contains(text) || (isNumber && x.DiscountPercent == num) || x.Description.Contains(text)).ToList();
                    break;
                case 2:// اسم گروه تشویقی
                    switch (condition2)
                    {
                        case 1:// بگیند با
                            // StartsWith(string) compares by the current culture, while
                            // Contains(string) is ordinal. Both are case-sensitive.
                            lists = lists.Where(x => x.DiscountGroupName.StartsWith(text)).ToList();
                            break;
                        // Case 0 shares the "contains" branch, so it is the default comparison for
                        // name, date text and description.
                        case 0:
                        case 2:// شامل
                            lists = lists.Where(x => x.DiscountGroupName.Contains(text)).ToList();
                            break;
                        case 3:// مساوی
                            lists = lists.Where(x => x.DiscountGroupName == text).ToList();
                            break;
                        case 4:// شامل نمی باشد
                            lists = lists.Where(x => !x.DiscountGroupName.Contains(text)).ToList();
                            break;
                    }
                    break;
                case 3:// درصد تشویق افزونه
                    switch (condition2)
                    {
                        case 0:// مساوی
                            // num comes from text. Text that does not parse gives 0, so this keeps
                            // rows whose percent equals 0.
                            lists = lists.Where(x => x.DiscountPercent == num).ToList();
                            break;
                        case 1:// بزرگتر از
                            lists = lists.Where(x => x.DiscountPercent > num).ToList();
                            break;
                        case 2:// کوچکتراز
                            lists = lists.Where(x => x.DiscountPercent < num).ToList();
                            break;
                        case 3:// بین مقدار
                            // Both ends are inclusive. If betweenNum1 is greater than betweenNum2,
                            // no row passes. Example: bounds 10 and 20 keep 10, 15 and 20.
                            lists = lists.Where(x => x.DiscountPercent >= betweenNum1 && x.DiscountPercent <= betweenNum2).ToList();
                            break;
                    }
                    break;
                case 4:// زمان بندی شده
                    // The false branch keeps every row whose IsScheduled is not true, not only
                    // those set to false.
                    lists = schedule ? lists.Where(x => x.IsScheduled == true).ToList() : lists.Where(x => x.IsScheduled != true).ToList();
                    break;
                case 5:// تعریف شده از تاریخ
                    switch (condition2)
                    {
                        case 1:// بگیند با
                            // Comparisons 1 to 4 match text against DateStart as a string.
                            // Comparison 5 instead tests the MDateStart value against the day
                            // range.
                            lists = lists.Where(x => x.DateStart.StartsWith(text)).ToList();
                            break;
                        case 0:
                        case 2:// شامل
                            lists = lists.Where(x => x.DateStart.Contains(text)).ToList();
                            break;
                        case 3:// مساوی
                            lists = lists.Where(x => x.DateStart == text).ToList();
                            break;
                        case 4:// شامل نمی باشد
                            lists = lists.Where(x => !x.DateStart.Contains(text)).ToList();
                            break;
                        case 5:// بین تاریخ
                            // Inclusive on both ends. A row stamped at 23:59:59 on the end day
                            // still passes.
                            lists = lists.Where(x => x.MDateStart >= dateStart && x.MDateStart <= dateEnd).ToList();
                            break;
                    }
                    break;
                case 6:// تعریف شده تا تاریخ
                    switch (condition2)
                    {
                        case 1:// بگیند با
                            // Same scheme as the start date, applied to DateEnd and MDateEnd.
                            lists = lists.Where(x => x.DateEnd.StartsWith(text)).ToList();
                            break;
                        case 0:
                        case 2:// شامل
                            lists = lists.Where(x => x.DateEnd.Contains(text)).ToList();
                            break;
                        case 3:// مساوی
                            lists = lists.Where(x => x.DateEnd == text).ToList();
                            break;
                        case 4:// شامل نمی باشد
                            lists = lists.Where(x => !x.DateEnd.Contains(text)).ToList();
                            break;
                        case 5:// بین تاریخ
                            lists = lists.Where(x => x.MDateEnd >= dateStart && x.MDateEnd <= dateEnd).ToList();
                            break;
                    }
                    break;
                case 7:// شرح
                    switch (condition2)
                    {
                        case 1:// بگیند با
                            // Description comes from RowDesc. A null description throws in the
                            // text comparisons here and in the broad match.
                            lists = lists.Where(x => x.Description.StartsWith(text)).ToList();
                            break;
                        case 0:
                        case 2:// شامل
                            lists = lists.Where(x => x.Description.Contains(text)).ToList();
                            break;
                        case 3:// مساوی
                            lists = lists.Where(x => x.Description == text).ToList();
                            break;
                        case 4:// شامل نمی باشد
                            lists = lists.Where(x => !x.Description.Contains(text)).ToList();
                            break;
                    }
                    break;
            }
            // The result is a new list built for this call, so changing it does not affect the
            // repository.
            return lists;
        }

    }
}
