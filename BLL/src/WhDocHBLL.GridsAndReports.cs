/*
 * Builds filtered lists of warehouse document headers for grids and summary reports. Every method
 * first reads the single `condition` integer as both a `StringSearch` and a `NumericSearch`, then
 * widens the input dates to whole-day bounds and loads rows through `_unitOfWork`. It then filters
 * by `field`: "ShowAll" keeps every row, "AllRows" runs a free-text and number match over several
 * columns, and any other name is resolved by reflection to a property and handed to
 * `FilterData<T>.Filter`. The report method groups documents by their stored date string first, so
 * its field filter runs on the aggregated rows rather than on single documents.
 */
using DBAL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Resources;
using System.Reflection;
using System.Linq.Expressions;
using System.Globalization;

namespace BLL
{
    public partial class WhDocHBLL
    {
        #region Methods
        /// <summary>
        /// Returns the header view rows of one document type in one financial year, narrowed step
        /// by step. Some steps call `ToList()` and others only chain `Where`, so the returned
        /// sequence can mix evaluated and not-yet-evaluated filters.
        /// </summary>
        public IEnumerable<WhDochView> GetWhDocHForGrids(StringOrNumeric stringOrNumeric, string field, int condition, bool isSettled, int whDocTypeID, string text, string between1, string between2, DateTime date1, DateTime date2, DateTime date3, DateTime date4, int searchByDate, bool? isSettle, bool? hasSettlementDeadline, short financialYearId, TimeSpan? time1, TimeSpan? time2, int branchId, bool? OfficialBill)
        {
            // The same integer is read as both enum types, and both are passed to
            // `FilterData.Filter` together with `stringOrNumeric`.
            StringSearch stringCondition = (StringSearch)condition;
            NumericSearch numericCondition = (NumericSearch)condition;
            DateTime dateTime1;
            DateTime dateTime2;
            // With no `time1`, the range covers whole days, from 00:00:00 on `date1` to 23:59:59
            // on `date2`; passing the same day twice selects that full day. When `time1` has a
            // value, `time2.Value` is read too, so `time2` must also be set or the call throws.
            if (!time1.HasValue)
            {
                dateTime1 = new DateTime(date1.Year, date1.Month, date1.Day, 0, 0, 0);
                dateTime2 = new DateTime(date2.Year, date2.Month, date2.Day, 23, 59, 59);
            }
            else
            {
                dateTime1 = new DateTime(date1.Year, date1.Month, date1.Day, time1.Value.Hours, time1.Value.Minutes, time1.Value.Seconds);
                dateTime2 = new DateTime(date2.Year, date2.Month, date2.Day, time2.Value.Hours, time2.Value.Minutes, time2.Value.Seconds);
            }
            // These bounds come from `date3`/`date4` and are used only by the field filter in the
            // default branch, not by the repository query below.
            DateTime dt1 = new DateTime(date3.Year, date3.Month, date3.Day, 0, 0, 0);
            DateTime dt2 = new DateTime(date4.Year, date4.Month, date4.Day, 23, 59, 59);
            // Keeps the financial year and a document type equal to `whDocTypeID` but not 6, so
            // passing 6 yields no rows. A `searchByDate` of 0 applies the range to `MDate`; any
            // other value applies it to the settlement deadline.
            IEnumerable<WhDochView> whDocH = _unitOfWork.WhDocHRepository.GetWhDocHView(x => x.FinancialYear_ID == financialYearId && x.Fix_WhDocType2_ID != 6 && x.Fix_WhDocType2_ID == whDocTypeID && (searchByDate == 0 ? x.MDate >= dateTime1 && x.MDate <= dateTime2 : x.MDateSettlementDeadline >= dateTime1 && x.MDateSettlementDeadline <= dateTime2));
            // A `branchId` of 0 means no branch restriction.
            if (branchId != 0)
            {
                whDocH = whDocH.Where(x => x.BranchID == branchId);
            }
            // The nullable `isSettle` is a general filter, and null skips it. The separate
            // `isSettled` bool is used only when `field` is "IsSettled".
            if (isSettle.HasValue)
            {
                whDocH = whDocH.Where(x => x.IsSettled == isSettle);
            }
            // A null `OfficialBill` applies no filter. True keeps only official bills.
            if (OfficialBill == true)
            {
                whDocH = whDocH.Where(x => x.OfficialBill == true);
            }
            // False also keeps rows whose `OfficialBill` is null, so unmarked documents count as
            // non-official.
            if (OfficialBill == false)
            {
                whDocH = whDocH.Where(x => x.OfficialBill == false || x.OfficialBill == null);
            }
            if (hasSettlementDeadline.HasValue)
            {
                // True keeps documents that have a settlement deadline, false keeps those without
                // one, and null is skipped by the check above.
                whDocH = whDocH.Where(x => hasSettlementDeadline == true ? x.MDateSettlementDeadline.HasValue : !x.MDateSettlementDeadline.HasValue).ToList();
            }
            int num;
            // Commas are stripped first, so "1,250" parses to 1250. A failed parse leaves `num` at
            // 0, so "AllRows" then also matches documents whose number or prices equal 0.
            int.TryParse(text.Replace(",", ""), out num);
            // `GetProperty` yields null for names such as "ShowAll" or "AllRows"; the property is
            // only consumed in the default branch.
            PropertyInfo property = typeof(WhDochView).GetProperty(field);
            // For a Between search, the displayed insert and update date strings are swapped for
            // their `DateTime` counterparts, so the range is compared as dates rather than as
            // text.
            if (stringCondition == StringSearch.Between)
            {
                if (field == "InsertDate")
                {
                    property = typeof(WhDochView).GetProperty("MDateInsert");
                }
                if (field == "UpdateDate")
                {
                    property = typeof(WhDochView).GetProperty("MDateUpdate");
                }
            }
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // The parsed number is compared with `DocNo`, `TotalPrice` and `PayablePrice`.
                    // The raw text is substring-matched against the person, reference, description
                    // and audit columns, and a row passes if any one matches.
                    whDocH = whDocH.Where(x => x.DocNo == num || x.TotalPrice == num || x.PayablePrice == num || x.PersonCode.Contains(text) || x.PersonName.Contains(text) || x.Reference.Contains(text) || x.Description.Contains(text) || x.InsertBy.Contains(text) || x.InsertDate.Contains(text) || x.InsertTime.Contains(text) || x.UpdateBy.Contains(text) || x.UpdateDate.Contains(text) || x.UpdateTime.Contains(text)).ToList();
                    break;
                case "IsSettled":
                    // Uses the plain `isSettled` argument, not the nullable `isSettle` applied
                    // earlier.
                    whDocH = whDocH.Where(x => x.IsSettled == isSettled).ToList();
                    break;
                default:
                    // Any other field is filtered through the shared helper, with the
                    // `date3`/`date4` bounds for date comparisons.
                    whDocH = FilterData<WhDochView>.Filter(stringOrNumeric, stringCondition, numericCondition, whDocH, property, text, between1, between2, dt1, dt2);
                    break;
            }
            return whDocH;
        }

        /// <summary>
        /// Lists one person's documents whose `MDate` falls in the given days and financial year,
        /// projected to grid rows. The type name is read through the `Fix_WhDocType2` navigation
        /// property. The same day bounds serve both loading and the later field filter.
        /// </summary>
        public List<WhDocHForGrid> GetPersonFactors(StringOrNumeric stringOrNumeric, string field, int condition, string text, string between1, string between2, DateTime time1, DateTime time2, int personID, int financial)
        {
            StringSearch stringCondition = (StringSearch)condition;
            NumericSearch numericCondition = (NumericSearch)condition;
            DateTime dt1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            DateTime dt2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            List<WhDocHForGrid> whDocHForGrids = new List<WhDocHForGrid>();
            // The query is materialized before the loop, so the projection runs in memory, one row
            // per document.
            foreach (WhDocH whDocH in _unitOfWork.WhDocHRepository.Get(x => x.Person_ID == personID && x.MDate >= dt1 && x.MDate <= dt2 && x.FinancialYear_ID == financial).ToList())
            {
                whDocHForGrids.Add(new WhDocHForGrid
                {
                    ID = whDocH.RowID,
                    FDate = whDocH.FDate,
                    MDate = whDocH.MDate ?? default(DateTime?),
                    DocNo = whDocH.DocNo,
                    WhDocHTypeID = whDocH.Fix_WhDocType2_ID,
                    WhDocHType = (whDocH.Fix_WhDocType2.RowName),
                    PayablePrice = whDocH.PayablePrice,
                    Description = whDocH.RowDesc,
                });
            }
            int num;
            int num2;
            int num3;
            // `AllowThousands` with the invariant culture accepts "1,250" as 1250. On failure
            // `num` stays 0, which "AllRows" then matches against `DocNo` and `PayablePrice`.
            int.TryParse(text, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num);
            int.TryParse(between1, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num2);
            int.TryParse(between2, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num3);
            PropertyInfo property = typeof(WhDocHForGrid).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // Description is null-checked before `Contains`, because projected rows can
                    // carry a null `RowDesc`.
                    whDocHForGrids = whDocHForGrids.Where(x => x.DocNo == num || x.WhDocHType.Contains(text) || x.PayablePrice == num || (x.Description != null && x.Description.Contains(text))).ToList();
                    break;
                default:
                    // The helper receives the same `dt1`/`dt2` range that was used to load the
                    // rows.
                    whDocHForGrids = FilterData<WhDocHForGrid>.Filter(stringOrNumeric, stringCondition, numericCondition, whDocHForGrids, property, text, between1, between2, dt1, dt2);
                    break;
            }
            return whDocHForGrids;
        }

        /// <summary>
        /// Produces summary rows (`FDate` label, summed `PayablePrice`, `Count`) for one document
        /// type over a date range, grouped by day, week, month or season. No financial-year filter
        /// is applied, and a `DateSearchTypes` value outside the four cases gives an empty list.
        /// </summary>
        public List<WhDocHForGrid> GetWhDocHForSumDailyOrMonthlyReport(StringOrNumeric stringOrNumeric, string field, int condition, string text, string between1, string between2, DateTime time1, DateTime time2, int whDocHType, DateSearchTypes dateSearchTypes)
        {
            StringSearch stringCondition = (StringSearch)condition;
            NumericSearch numericCondition = (NumericSearch)condition;
            DateTime dt1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            DateTime dt2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            List<WhDocHForGrid> whDocHForGrids = new List<WhDocHForGrid>();
            // Rows are loaded once and every grouping below runs in memory on this list.
            List<WhDocH> whDocHs = _unitOfWork.WhDocHRepository.Get(x => x.Fix_WhDocType2_ID == whDocHType && x.MDate >= dt1 && x.MDate <= dt2).ToList();
            switch (dateSearchTypes)
            {
                case DateSearchTypes.Daily:
                    // One row per distinct `FDate` string. `GroupBy` keeps the order in which each
                    // date first appears in the loaded list.
                    List<IGrouping<string, WhDocH>> retDaily = whDocHs.GroupBy(x => x.FDate).ToList();
                    foreach (var item in retDaily)
                    {
                        whDocHForGrids.Add(new WhDocHForGrid
                        {
                            FDate = item.Select(x => x.FDate).First(),
                            PayablePrice = item.Sum(x => x.PayablePrice),
                            Count = item.Count(),
                        });
                    }
                    break;
                case DateSearchTypes.Weekly:
                    // Weeks use the Persian calendar with Saturday as the first day and the
                    // `FirstDay` rule, so week 1 starts on the first day of the year.
                    PersianCalendar pc = new PersianCalendar();
                    int startWeek = pc.GetWeekOfYear(dt1, CalendarWeekRule.FirstDay, System.DayOfWeek.Saturday);
                    int endWeek = pc.GetWeekOfYear(dt2, CalendarWeekRule.FirstDay, System.DayOfWeek.Saturday);
                    // For example, a range from week 10 to week 12 gives 3 rows labelled 1 to 3.
                    // If the end week number is lower than the start, the count is zero or
                    // negative and no rows are added.
                    int weakCount = endWeek - startWeek + 1;
                    for (int i = 1; i <= weakCount; i++)
                    {
                        // Each week row gets the documents whose Persian week of year equals
                        // startWeek; weeks are labelled 1..weakCount and not by calendar week.
                        List<WhDocH> whDocHsTemp = whDocHs.Where(x => x.MDate.HasValue && pc.GetWeekOfYear(x.MDate.Value, CalendarWeekRule.FirstDay, System.DayOfWeek.Saturday) == startWeek).ToList();
                        whDocHForGrids.Add(new WhDocHForGrid
                        {
                            FDate = "هفته " + i.ToString(),
                            PayablePrice = whDocHsTemp.Sum(x => x.PayablePrice),
                            Count = whDocHsTemp.Count(),
                        });
                        // Moves to the next calendar week for the next row label.
                        startWeek++;
                    }
                    break;
                case DateSearchTypes.Monthly:
                    // Takes `FDate` as a four-digit year, one separator and a two-digit month, so
                    // "1402/05/17" groups under "1402/05". A shorter `FDate` makes `Substring`
                    // throw.
                    List<IGrouping<string, WhDocH>> retMonthly = whDocHs.GroupBy(x => x.FDate.Substring(0, 7)).ToList();
                    foreach (var item in retMonthly)
                    {
                        whDocHForGrids.Add(new WhDocHForGrid
                        {
                            FDate = item.Select(x => x.FDate.Substring(0, 7)).First(),
                            PayablePrice = item.Sum(x => x.PayablePrice),
                            Count = item.Count(),
                        });
                    }
                    break;
                case DateSearchTypes.Seasonal:
                    // Groups by the four-digit year and always emits four rows per year, for
                    // months 01–03, 04–06, 07–09 and 10–12. A season with no documents still
                    // appears, with sum 0 and count 0.
                    List<IGrouping<string, WhDocH>> retSeasonal = whDocHs.GroupBy(x => x.FDate.Substring(0, 4)).ToList();
                    foreach (var item in retSeasonal)
                    {
                        //بهار
                        whDocHForGrids.Add(new WhDocHForGrid
                        {
                            FDate = "بهار " + item.Select(x => x.FDate.Substring(0, 4)).First(),
                            PayablePrice = item.Where(x => x.FDate.Substring(5, 2) == "01" || x.FDate.Substring(5, 2) == "02" || x.FDate.Substring(5, 2) == "03").Sum(x => x.PayablePrice),
                            Count = item.Where(x => x.FDate.Substring(5, 2) == "01" || x.FDate.Substring(5, 2) == "02" || x.FDate.Substring(5, 2) == "03").Count(),
                        });
                        //تابستان
                        whDocHForGrids.Add(new WhDocHForGrid
                        {
                            FDate = "تابستان " + item.Select(x => x.FDate.Substring(0, 4)).First(),
                            PayablePrice = item.Where(x => x.FDate.Substring(5, 2) == "04" || x.FDate.Substring(5, 2) == "05" || x.FDate.Substring(5, 2) == "06").Sum(x => x.PayablePrice),
                            Count = item.Where(x => x.FDate.Substring(5, 2) == "04" || x.FDate.Substring(5, 2) == "05" || x.FDate.Substring(5, 2) == "06").Count(),
                        });
                        //پاییز
                        whDocHForGrids.Add(new WhDocHForGrid
                        {
                            FDate = "پاییز " + item.Select(x => x.FDate.Substring(0, 4)).First(),
                            PayablePrice = item.Where(x => x.FDate.Substring(5, 2) == "07" || x.FDate.Substring(5, 2) == "08" || x.FDate.Substring(5, 2) == "09").Sum(x => x.PayablePrice),
                            Count = item.Where(x => x.FDate.Substring(5, 2) == "07" || x.FDate.Substring(5, 2) == "08" || x.FDate.Substring(5, 2) == "09").Count(),
                        });
                        //زمستان
                        whDocHForGrids.Add(new WhDocHForGrid
                        {
                            FDate = "زمستان " + item.Select(x => x.FDate.Substring(0, 4)).First(),
                            PayablePrice = item.Where(x => x.FDate.Substring(5, 2) == "10" || x.FDate.Substring(5, 2) == "11" || x.FDate.Substring(5, 2) == "12").Sum(x => x.PayablePrice),
                            Count = item.Where(x => x.FDate.Substring(5, 2) == "10" || x.FDate.Substring(5, 2) == "11" || x.FDate.Substring(5, 2) == "12").Count(),
                        });
                    }
                    break;
            }
            // Parsed as decimal because the aggregated `PayablePrice` is compared directly.
            decimal num;
            decimal num2;
            decimal num3;
            decimal.TryParse(text, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num);
            decimal.TryParse(between1, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num2);
            decimal.TryParse(between2, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num3);
            // The field is resolved on the summary row type, so only properties filled above
            // (`FDate`, `PayablePrice`, `Count`) carry data to filter on.
            PropertyInfo property = typeof(WhDocHForGrid).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // "AllRows" here matches only totals equal to the typed number; when the text
                    // does not parse, it keeps rows whose total is 0.
                    whDocHForGrids = whDocHForGrids.Where(x => x.PayablePrice == num).ToList();
                    break;
                default:
                    whDocHForGrids = FilterData<WhDocHForGrid>.Filter(stringOrNumeric, stringCondition, numericCondition, whDocHForGrids, property, text, between1, between2, dt1, dt2);
                    break;
            }
            return whDocHForGrids;

        }

        /// <summary>
        /// Lists documents of type 23 whose `MDate` falls within `time1`..`time2`, with warehouse
        /// and audit columns for the grid. `time3`/`time4` only bound the date comparisons of the
        /// field filter.
        /// </summary>
        public List<WhDocHForGrid> GetWhDocHForWastage(StringOrNumeric stringOrNumeric, string field, int condition, string text, string between1, string between2, DateTime time1, DateTime time2, DateTime time3, DateTime time4)
        {
            StringSearch stringCondition = (StringSearch)condition;
            NumericSearch numericCondition = (NumericSearch)condition;
            DateTime dt1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            DateTime dt2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);

            DateTime dt3 = new DateTime(time3.Year, time3.Month, time3.Day, 0, 0, 0);
            DateTime dt4 = new DateTime(time4.Year, time4.Month, time4.Day, 23, 59, 59);
            List<WhDocHForGrid> whDocHForGrids = new List<WhDocHForGrid>();
            // The type is fixed to 23 and no financial year is applied.
            foreach (WhDocH whDocH in _unitOfWork.WhDocHRepository.Get(x => x.Fix_WhDocType2_ID == 23 && (x.MDate >= dt1 && x.MDate <= dt2)).ToList())
            {
                // Each row runs up to two user lookups. `InsertedBy` is read with `.Value`, so it
                // must be set; a missing insert user becomes an empty string.
                // `ToGregorianDateTime` turns the stored insert and update date strings into the
                // `DateTime` columns used by Between searches.
                whDocHForGrids.Add(new WhDocHForGrid
                {
                    ID = whDocH.RowID,
                    FDate = whDocH.FDate,
                    MDate = whDocH.MDate ?? default(DateTime?),
                    DocNo = whDocH.DocNo,
                    TotalPrice = whDocH.TotalPrice,
                    Warehouse = whDocH.Warehouse.RowName,
                    Description = whDocH.RowDesc,
                    InsertBy = _unitOfWork.UserInfoRepository.GetById(whDocH.InsertedBy.Value)?.RowName??"",
                    InsertDate = whDocH.FDateInsert,
                    MDateInsert = Tools.ToGregorianDateTime(whDocH.FDateInsert),
                    InsertTime = whDocH.FTimeInsert,
                    UpdateBy = whDocH.UpdatedBy == null ? "" : _unitOfWork.UserInfoRepository.GetById(whDocH.UpdatedBy.Value).RowName,
                    UpdateDate =whDocH.FDateUpdate??"",
                    MDateUpdate = Tools.ToGregorianDateTime(whDocH.FDateUpdate),
                    UpdateTime = whDocH.FTimeUpdate??"",
                    RowUpdateVersion = whDocH.RowUpdateVersion
                });
            }
            int num;
            int num2;
            int num3;
            int.TryParse(text, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num);
            int.TryParse(between1, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num2);
            int.TryParse(between2, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num3);
            PropertyInfo property = typeof(WhDocHForGrid).GetProperty(field);
            // Between searches on the insert or update date compare the converted `DateTime`
            // columns instead of the stored strings.
            if (stringCondition == StringSearch.Between)
            {
                if (field == "InsertDate")
                {
                    property = typeof(WhDocHForGrid).GetProperty("MDateInsert");
                }
                if (field == "UpdateDate")
                {
                    property = typeof(WhDocHForGrid).GetProperty("MDateUpdate");
                }
            }
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // The number is compared with `DocNo` and `TotalPrice`, and the text is
                    // substring-matched against warehouse, description and audit columns. Only
                    // Description is null-checked, because the audit strings are defaulted to ""
                    // above.
                    whDocHForGrids = whDocHForGrids.Where(x => x.DocNo == num || x.TotalPrice == num || x.Warehouse.Contains(text) || (x.Description != null && x.Description.Contains(text)) || x.InsertBy.Contains(text) || x.InsertDate.Contains(text) || x.InsertTime.Contains(text) || x.UpdateBy.Contains(text) || x.UpdateDate.Contains(text) || x.UpdateTime.Contains(text)).ToList();
                    break;
                default:
                    // Uses the `time3`/`time4` bounds rather than the loading range.
                    whDocHForGrids = FilterData<WhDocHForGrid>.Filter(stringOrNumeric, stringCondition, numericCondition, whDocHForGrids, property, text, between1, between2, dt3, dt4);
                    break;
            }
            return whDocHForGrids;
        }
        #endregion

    }
}
