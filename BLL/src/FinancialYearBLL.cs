/*
 * Checks name uniqueness for financial years and builds a filtered grid list of them through a
 * shared UnitOfWork. Insert stages the entity in the repository and returns Success, and update
 * only runs the name check; neither calls Save in this class. The grid query selects rows by
 * optional IsActive, projects them to FinancialYearModel and widens the date bounds to whole days.
 * For range searches it swaps the display date field for its MDate counterpart before filtering.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace BLL
{
    public class FinancialYearBLL
    {
        private UnitOfWork _unitOfWork;
        public FinancialYearBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        public DBChangesEnum InsertFinancialYear(FinancialYear financialYear)
        {
            if (_unitOfWork.FinancialYearRepository.Exist(x => x.RowName == financialYear.RowName))
            {
                return DBChangesEnum.RepeatName;
            }
            else
            {
                // Success is returned right after Insert, with no Save call in this method.
                _unitOfWork.FinancialYearRepository.Insert(financialYear);
                return DBChangesEnum.Success;
            }
        }
        public DBChangesEnum UpdateFinancialYear(FinancialYear financialYear)
        {
            // Excludes the row's own RowID, so keeping the current name passes, while taking
            // another row's name returns RepeatName.
            if (_unitOfWork.FinancialYearRepository.Exist(x => x.RowID != financialYear.RowID && x.RowName == financialYear.RowName))
            {
                return DBChangesEnum.RepeatName;
            }
            else
            {
                // Returns Success without touching the repository or calling Save.
                return DBChangesEnum.Success;
            }
        }
        public List<FinancialYearModel> GetFinancialYearForGrid(StringOrNumeric stringOrNumeric, string field,
            int condition, string text, DateTime time1, DateTime time2, bool? isActive)
        {
            var stringSearch = (StringSearch)condition;
            var numericSearch = (NumericSearch)condition;

            var allFinancialYears = isActive.HasValue ? _unitOfWork.FinancialYearRepository.Get(x => (x.IsActive == isActive))
                                : _unitOfWork.FinancialYearRepository.Get();
            var results = allFinancialYears.Select(x => new FinancialYearModel
            {
                ID = x.RowID,
                RowName = x.RowName,
                FDateStart = x.FDateStart,
                FDateEnd = x.FDateEnd,
                MDateStart = x.MDateStart,
                MDateEnd = x.MDateEnd,
                RowDesc = x.RowDesc,
                IsActive = x.IsActive
            }).ToList<FinancialYearModel>();

            // Day D at 14:30 becomes D 00:00:00, and time2 on day E becomes E 23:59:59, so both
            // end days lie wholly inside the range.
            DateTime minus = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            DateTime plus = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);

            var prop = typeof(FinancialYearModel).GetProperty(field);
            // For Between, a search on FDateStart or FDateEnd is pointed at MDateStart or
            // MDateEnd, so the range applies to the MDate column paired with the chosen field;
            // other conditions still use the field as named.
            if (stringSearch == StringSearch.Between)
            {
                switch (field)
                {
                    case "FDateStart": prop = typeof(FinancialYearModel).GetProperty("MDateStart"); break;
                    case "FDateEnd": prop = typeof(FinancialYearModel).GetProperty("MDateEnd"); break;
                }
            }

            switch (field)
            {
                case "ShowAll": break;

                case "AllRows":
                    // Matches rows where the text appears in the name, the description or either
                    // FDate string.
                    results = results.Where(x => (x.RowName.Contains(text) || x.RowDesc.Contains(text) || x.FDateStart.Contains(text) || x.FDateEnd.Contains(text))).ToList();
                    break;

                default:
                    // Empty between strings are passed, and the date range comes from minus and
                    // plus.
                    results = FilterData<FinancialYearModel>.Filter(stringOrNumeric, stringSearch, numericSearch, results, prop, text, "", "", minus, plus);
                    break;
            }


            return results;
        }
    }
}
