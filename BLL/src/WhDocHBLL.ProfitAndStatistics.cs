/*
 * Builds the rows behind the warehouse-document profit, statistics and chart screens. Most methods
 * first turn two dates into a whole-day range, or into given clock times. They then fetch document
 * headers through `_unitOfWork` repositories, filtered by document type, period, person or
 * financial year, and project them into grid rows with sums over lines, increases and decreases.
 * The rows are then narrowed by the search field: "ShowAll" keeps everything, "AllRows" matches
 * the search text against several columns, and any other field name is resolved by reflection and
 * passed to `FilterData`. The statistics methods instead run one aggregate repository query per
 * document type, cashier or coffer. No state is shared between calls except `_unitOfWork`.
 */
namespace BLL
{
    using DBAL;
    using Models;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;

    public partial class WhDocHBLL
    {
        /// <summary>
        /// Returns sales profit rows whose MDate falls within the whole days from time1 to time2,
        /// then narrowed by the search field.
        /// </summary>
        public IEnumerable<SalesFactorProfit> GetWhDocHForSalesFactorsProfit(StringOrNumeric stringOrNumeric, string field, int condition, string text, string between1, string between2, DateTime time1, DateTime time2)
        {
            // The same integer `condition` is reinterpreted as both a string search kind and a
            // numeric search kind. Both are passed on, and this method reads neither itself.
            var stringSearch = (StringSearch)condition;
            var numericSearch = (NumericSearch)condition;
            // Both ends are widened to full days. A time1 of 14:30 becomes 00:00:00 of that day,
            // and a time2 of 09:00 becomes 23:59:59, so each selected day is included whole.
            var timeStart = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var timeEnd = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            var salesFactors = _unitOfWork.WhDocHRepository.GetSalesFactorProfits(x => x.MDate >= timeStart && x.MDate <= timeEnd);

            // When the text does not parse, AllRows skips the numeric comparisons. Commas are
            // stripped first so that "1,250" parses as 1250.
            var isNumeric = decimal.TryParse(text.Replace(",", ""), out decimal numericText);
            // `GetProperty` returns null for "ShowAll", "AllRows" or an unknown name. The property
            // is only used in the default branch.
            var property = typeof(SalesFactorProfit).GetProperty(field);
            switch (field)
            {
                case "ShowAll": break;
                case "AllRows":
                    // A row matches when PersonCode or PersonName contains the text, or when the
                    // text parsed and equals one of the numeric columns. For example, "1,250"
                    // matches a DocNo or DiscountPrice of 1250.
                    salesFactors = salesFactors.Where(
                        x => (isNumeric && x.DocNo == numericText) ||
                        x.PersonCode.Contains(text) ||
                        x.PersonName.Contains(text) ||
                        (isNumeric && x.SumDiscountItems == numericText) ||
                        (isNumeric && x.DiscountPrice == numericText) ||
                        (isNumeric && x.IncreasePrice == numericText) ||
                        (isNumeric && x.DecreasePrice == numericText) ||
                        (isNumeric && x.MarketerCommission == numericText));
                    break;
                default:
                    // Any other field goes to `FilterData` with the reflected property, the raw
                    // between strings and the widened time range.
                    salesFactors = FilterData<SalesFactorProfit>.Filter(stringOrNumeric, stringSearch, numericSearch, salesFactors, property, text, between1, between2, timeStart, timeEnd);
                    break;
            }
            return salesFactors;
        }

        /// <summary>
        /// Lists the sales documents of type 21 for one person within the whole-day range and
        /// financial year. It adds per-document totals and a cost figure, then narrows the rows by
        /// the search field.
        /// </summary>
        public List<WhDocHForGrid> GetSalesFactorsProfitForPerson(StringOrNumeric stringOrNumeric, string field, int condition, string text, string between1, string between2, DateTime time1, DateTime time2, bool average, int personID, int financial)
        {
            var stringSearch = (StringSearch)condition;
            var numericSearch = (NumericSearch)condition;
            var timeStart = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var timeEnd = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            var whDocHList = new List<WhDocHForGrid>();
            // `ToList` materialises the headers, so the projection below walks an in-memory list
            // and reads each header's navigation collections from it.
            var list = _unitOfWork.WhDocHRepository.Get(
                x => x.Person_ID == personID && x.Fix_WhDocType2_ID == 21 && x.MDate >= timeStart && x.MDate <= timeEnd && x.FinancialYear_ID == financial).ToList();
            foreach (var item in list)
            {
                whDocHList.Add(new WhDocHForGrid
                {
                    ID = item.RowID,
                    FDate = item.FDate,
                    DocNo = item.DocNo,
                    PersonCode = item.Person.RowCode,
                    PersonName = item.Person.RowName,
                    SumGoodsPrice = list.Count > 0 ? item.WhDocD.Sum(x => x.UnitPrice * (decimal)x.OutputValue) : decimal.Zero,
                    SumDiscountItems = list.Count > 0 ? item.WhDocD.Sum(x => x.DiscountPrice) : 0,
                    DiscountPrice = item.DiscountPrice,
                    IncreasePrice = list.Count > 0 ? item.WhDocHInvoiceIncrease.Sum(x => x.IncreasePrice) : 0,
                    DecreasePrice = list.Count > 0 ? item.WhDocHInvoiceDecrease.Sum(x => x.DecreasePrice) : 0,
                    Cost = average ? item.WhDocD.Sum(x => x.PurchaseTotalPriceAverage) : item.WhDocD.Sum(x => x.PurchaseTotalPrice)
                });
            }

            // Each value stays null when its string does not parse. An equality against a null
            // `numericSearch1` is false for any non-null column.
            decimal? numericSearch1 = null; decimal? numericSearch2 = null; decimal? numericSearch3 = null;

            // `NumberStyles.AllowThousands` alone admits only digits and the culture's group
            // separator. So "1,250" can parse under a culture grouping with commas, but "-3",
            // "12.5" or text with surrounding spaces fail.
            if (decimal.TryParse(text, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out decimal numericSearch1Result)) numericSearch1 = numericSearch1Result;
            if (decimal.TryParse(between1, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out decimal numericSearch2Result)) numericSearch2 = numericSearch2Result;
            if (decimal.TryParse(between2, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out decimal numericSearch3Result)) numericSearch3 = numericSearch3Result;

            var property = typeof(WhDocHForGrid).GetProperty(field);
            switch (field)
            {
                case "ShowAll": break;
                case "AllRows":
                    // Only numeric columns are compared here. MarketerCommission and
                    // FactorProfitMinusMarketerPercent are not set in the projection above, so
                    // they hold whatever `WhDocHForGrid` supplies.
                    whDocHList = whDocHList.Where(
                        x => x.DocNo == numericSearch1 ||
                        x.SumGoodsPrice == numericSearch1 ||
                        x.Cost == numericSearch1 ||
                        x.MarketerCommission == numericSearch1 ||
                        x.FactorProfitMinusMarketerPercent == numericSearch1).ToList();
                    break;
                default:
                    // The filter runs over the in-memory list built above.
                    whDocHList = FilterData<WhDocHForGrid>.Filter(stringOrNumeric, stringSearch, numericSearch, whDocHList, property, text, between1, between2, timeStart, timeEnd);
                    break;
            }
            return whDocHList;
        }

        /// <summary>
        /// Produces one row per document type among RowIDs 1, 2, 21, 22 and 23. Each row holds the
        /// document count and payable total for the period, branch and financial year.
        /// </summary>
        public List<WhDocHForGrid> GetWhDocHForFactorGeneralStatistics(DateTime date1, DateTime date2, TimeSpan? time1, TimeSpan? time2, int branchId, int financial)
        {
            DateTime startDate, endDate;
            // A given time1 makes both ends use exact clock times. In that case time2 must also be
            // set, because `.Value` on a null time2 throws `InvalidOperationException`.
            if (time1 != null)
            {
                startDate = new DateTime(date1.Year, date1.Month, date1.Day, time1.Value.Hours, time1.Value.Minutes, time1.Value.Seconds);
                endDate = new DateTime(date2.Year, date2.Month, date2.Day, time2.Value.Hours, time2.Value.Minutes, time2.Value.Seconds);

            }
            else
            {
                // Without times, the range covers date1 from midnight through date2 at 23:59:59.
                startDate = new DateTime(date1.Year, date1.Month, date1.Day, 0, 0, 0);
                endDate = new DateTime(date2.Year, date2.Month, date2.Day, 23, 59, 59);
            }
            var whDocHForGrids = new List<WhDocHForGrid>();
            // The row order follows the order in which the repository returns these types.
            var fix_WHDocTypes = _unitOfWork.FixWhDocType2Repository.Get(x => x.RowID == 1 || x.RowID == 2 || x.RowID == 21 || x.RowID == 22 || x.RowID == 23);
            foreach (var item in fix_WHDocTypes)
            {
                whDocHForGrids.Add(new WhDocHForGrid()
                {
                    WhDocHType = item.RowName,
                    Count = _unitOfWork.WhDocHRepository.GetWhDocHCount((short)item.RowID, startDate, endDate, null, branchId, financial),
                    TotalPrice = _unitOfWork.WhDocHRepository.GetSumPayablePrice((short)item.RowID, startDate, endDate, null, branchId, financial)
                });
            }
            return whDocHForGrids;
        }

        /// <summary>
        /// Builds twelve chart points, one per month, each summing PayablePrice for documents of
        /// the given type and financial year. FDate is read as a string whose first four characters
        /// are the year and whose characters 5–6 are the month.
        /// </summary>
        public List<WhDocHForGrid> GetWhDocHForPurchaseAndSaleChart(string year, int WhDocHType, int financial)
        {
            var charts = new List<WhDocHForGrid>();
            for (int i = 1; i <= 12; i++)
            {
                // Casts 1–12 to `MonthSearchEnum` for the label. A number with no defined member
                // would print as digits.
                var monthSearchEnum = (MonthSearchEnum)i;
                // "D2" pads the month, so i = 7 gives "07" to match the two-character slice of
                // FDate.
                var month = i.ToString("D2");
                // Runs one query per month, so each chart costs twelve repository calls.
                var whDocHList = _unitOfWork.WhDocHRepository.Get(x => x.FDate.Substring(0, 4) == year && x.FDate.Substring(5, 2) == month && x.Fix_WhDocType2_ID == WhDocHType && x.FinancialYear_ID == financial);
                charts.Add(new WhDocHForGrid { TotalPrice = whDocHList.Sum(x => x.PayablePrice), Month = monthSearchEnum.ToString() });
            }
            return charts;
        }

        /// <summary>
        /// Counts and sums one person's documents of a given type in the whole-day range, grouped
        /// per day or per month. The grouped rows are then narrowed by the search field.
        /// </summary>
        public List<WhDocHForGrid> GetDailyOrMonthlyFactorsForPerson(StringOrNumeric stringOrNumeric, string field, int condition, string text, string between1, string between2, DateTime time1, DateTime time2, int whDocHType, bool daily, int personID, int financial)
        {
            var stringSearch = (StringSearch)condition;
            var numericSearch = (NumericSearch)condition;
            var timeStart = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var timeEnd = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            var whDocHList = new List<WhDocHForGrid>();
            var list = _unitOfWork.WhDocHRepository.Get(
                x => x.Person_ID == personID && x.MDate >= timeStart && x.MDate <= timeEnd && x.Fix_WhDocType2_ID == whDocHType && x.FinancialYear_ID == financial).ToList();

            if (daily)
            {
                // Daily grouping uses the full FDate string, so every document on the same date
                // string lands in one row.
                var groups = list.GroupBy(x => x.FDate).ToList();
                foreach (var item in groups)
                {
                    whDocHList.Add(new WhDocHForGrid()
                    {
                        FDate = item.Select(x => x.FDate).FirstOrDefault(),
                        Count = item.Count(),
                        TotalPrice = item.Sum(x => x.PayablePrice),
                    });
                }
            }
            else
            {
                // Monthly grouping keys on the first seven characters of FDate: the year, the
                // separator and the two-digit month.
                var groups = list.GroupBy(x => x.FDate.Substring(0, 7)).ToList();
                foreach (var item in groups)
                {
                    whDocHList.Add(new WhDocHForGrid()
                    {
                        FDate = item.Select(x => x.FDate).FirstOrDefault().Substring(0, 7),
                        Count = item.Count(),
                        TotalPrice = item.Sum(x => x.PayablePrice)
                    });
                }
            }

            decimal? numericSearch1 = null; decimal? numericSearch2 = null; decimal? numericSearch3 = null;

            // Uses the same parsing rules as the profit-per-person method: installed UI culture,
            // thousands separators only.
            if (decimal.TryParse(text, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out decimal numericSearch1Result)) numericSearch1 = numericSearch1Result;
            if (decimal.TryParse(between1, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out decimal numericSearch2Result)) numericSearch2 = numericSearch2Result;
            if (decimal.TryParse(between2, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out decimal numericSearch3Result)) numericSearch3 = numericSearch3Result;

            var property = typeof(WhDocHForGrid).GetProperty(field);
            switch (field)
            {
                case "ShowAll": break;
                case "AllRows":
                    // `Count` is an integer compared against a nullable decimal. A text of "5"
                    // matches rows with five documents or a TotalPrice of exactly 5.
                    whDocHList = whDocHList.Where(
                        x => x.Count == numericSearch1 ||
                        x.TotalPrice == numericSearch1).ToList();
                    break;
                default:
                    whDocHList = FilterData<WhDocHForGrid>.Filter(stringOrNumeric, stringSearch, numericSearch, whDocHList, property, text, between1, between2, timeStart, timeEnd);
                    break;
            }
            return whDocHList;
        }

        /// <summary>
        /// Lists documents of the given type that are not marked settled and whose settlement
        /// deadline is no later than now plus `days`. time1 and time2 do not bound the repository
        /// query; they reach only `FilterData`.
        /// </summary>
        public List<WhDocHForGrid> GetUnsettledBuyFactors(StringOrNumeric stringOrNumeric, string field, int condition, string text, string between1, string between2, DateTime time1, DateTime time2, short days, short whDocHTypeID)
        {
            var stringSearch = (StringSearch)condition;
            var numericSearch = (NumericSearch)condition;
            var whDocHList = new List<WhDocHForGrid>();
            // With days = 7, deadlines up to a week ahead are included along with every overdue
            // one; a negative value moves the cut-off into the past.
            var daysTime = DateTime.Now.AddDays(days);
            var timeStart = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var timeEnd = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            // `IsSettled != true` also admits documents whose IsSettled is null.
            var list = _unitOfWork.WhDocHRepository.Get(x => x.Fix_WhDocType2_ID == whDocHTypeID && x.IsSettled != true && x.MDateSettlementDeadline <= daysTime);

            foreach (var item in list)
            {
                whDocHList.Add(new WhDocHForGrid
                {
                    ID = item.RowID,
                    FDate = item.FDate,
                    MDate = item.MDate,
                    SettlementDeadline = item.FDateSettlementDeadline,
                    MDateSettlementDeadline = item.MDateSettlementDeadline,
                    DocNo = item.DocNo,
                    PayablePrice = item.PayablePrice,
                    DaysToDueDate = DBAL.Tools.GetDifferenceBetweenDateTiems(item.MDateSettlementDeadline, DateTime.Now),
                    PersonCode = item.Person.RowCode,
                    PersonName = item.Person.RowName
                });
            }

            // Any text that fails to parse as an integer turns into 0, and an AllRows search then
            // skips the DocNo, PayablePrice and DaysToDueDate comparisons.
            var isNumericText = int.TryParse(text, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out int numericText1);
            // Unlike the other methods, these parses use the invariant culture, where the group
            // separator is a comma.
            var numericText = isNumericText ? numericText1 : 0;
            var numericBetween1 = int.TryParse(between1, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out int numericBetween1A) ? numericBetween1A : 0;
            var numericBetween2 = int.TryParse(between2, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out int numericBetween2A) ? numericBetween2A : 0;

            var property = typeof(WhDocHForGrid).GetProperty(field);
            // For Between searches on the displayed date strings, the reflected property switches
            // to the matching DateTime column. The range then compares real dates, while `field`
            // stays unchanged, so the switch below still takes the default branch.
            if (stringSearch == StringSearch.Between)
            {
                if (field == "FDate")
                {
                    property = typeof(WhDocHForGrid).GetProperty("MDate");
                }
                if (field == "SettlementDeadline")
                {
                    property = typeof(WhDocHForGrid).GetProperty("MDateSettlementDeadline");
                }
            }
            switch (field)
            {
                case "ShowAll": break;
                case "AllRows":
                    // SettlementDeadline is null-checked because a document may have no deadline
                    // string. FDate and the person columns are used directly.
                    whDocHList = whDocHList.Where(
                        x => x.FDate.Contains(text) ||
                        (x.SettlementDeadline != null && x.SettlementDeadline.Contains(text)) ||
                        (isNumericText && x.DocNo == numericText) ||
                        (isNumericText && x.PayablePrice == numericText) ||
                        (isNumericText && x.DaysToDueDate == numericText) ||
                        x.PersonCode.Contains(text) ||
                        x.PersonName.Contains(text)).ToList();
                    break;
                default:
                    whDocHList = FilterData<WhDocHForGrid>.Filter(stringOrNumeric, stringSearch, numericSearch, whDocHList, property, text, between1, between2, timeStart, timeEnd);
                    break;
            }

            return whDocHList;
        }

        /// <summary>
        /// Builds one statistics row per user flagged as cashier, with each figure scoped to that
        /// cashier's documents in the period, branch and financial year. Type 21 drives sales,
        /// cash, card, totals, discounts and cheques; type 2 drives returns.
        /// </summary>
        public List<CashierStatisticsModel> GetCashierStatistics(DateTime date1, DateTime date2, TimeSpan? time1, TimeSpan? time2, int branchId, int userId, int financial)
        {
            DateTime startDate, endDate;
            if (time1 != null)
            {
                // Uses the same time rules as the general statistics: exact times when time1 is
                // set (time2 required too), otherwise whole days.
                startDate = new DateTime(date1.Year, date1.Month, date1.Day, time1.Value.Hours, time1.Value.Minutes, time1.Value.Seconds);
                endDate = new DateTime(date2.Year, date2.Month, date2.Day, time2.Value.Hours, time2.Value.Minutes, time2.Value.Seconds);

            }
            else
            {
                startDate = new DateTime(date1.Year, date1.Month, date1.Day, 0, 0, 0);
                endDate = new DateTime(date2.Year, date2.Month, date2.Day, 23, 59, 59);
            }
            var cashierStatistics = new List<CashierStatisticsModel>();
            var userInfos = _unitOfWork.UserInfoRepository.Get(x => x.IsCashier == true);
            foreach (var item in userInfos)
            {
                var mainUserId = item.RowID;
                // `isAdmin` belongs to the calling user `userId`, not to the cashier being summed,
                // so every iteration fetches the same value. Only the card-reader query receives
                // it.
                var isAdmin = _unitOfWork.UserInfoRepository.GetById(userId).IsAdmin;
                cashierStatistics.Add(new CashierStatisticsModel
                {
                    ID = mainUserId,
                    CashierName = item.RowName,
                    SumSalePrice = _unitOfWork.WhDocHRepository.GetSumPayablePrice((short)21, startDate, endDate, userId: mainUserId, branchId, financial),
                    SumReturnSalePrice = _unitOfWork.WhDocHRepository.GetSumPayablePrice((short)2, startDate, endDate, userId: mainUserId, branchId, financial),
                    CashReceivePrice = _unitOfWork.WhDocHRepository.GetSumSettlePrice((short)21, startDate, endDate, userId: mainUserId, branchId, financial),
                    CardReaderReceivePrice = _unitOfWork.WhDocHBankAccountRepository.GetCardReaderReceivePrice((byte)21, mainUserId, startDate, endDate, branchId, isAdmin, financial),
                    SumTotalPrice = _unitOfWork.WhDocHRepository.GetSumTotalPrice((short)21, startDate, endDate, userId: mainUserId, branchId, financial),
                    SumDiscounts = _unitOfWork.WhDocHRepository.GetSumDiscountPrice((short)21, startDate, endDate, userId: mainUserId, branchId, financial),
                    ChequeReceivePrice = _unitOfWork.WhDocHChequeRecHRepository.GetChequeReceive((short)21, startDate, endDate, mainUserId, branchId, financial)
                });
            }
            return cashierStatistics;
        }

        /// <summary>
        /// Builds one statistics row per coffer with sales, returns, cash received, totals and
        /// discounts. The time branches are ordered the other way round but produce the same range
        /// as the cashier statistics.
        /// </summary>
        public List<CashierStatisticsModel> GetSaleCofferStatistics(DateTime date1, DateTime date2, TimeSpan? time1, TimeSpan? time2, int branchId, int financial)
        {
            DateTime startDate, endDate;
            if (time1 == null)
            {
                startDate = new DateTime(date1.Year, date1.Month, date1.Day, 0, 0, 0);
                endDate = new DateTime(date2.Year, date2.Month, date2.Day, 23, 59, 59);
            }
            else
            {
                startDate = new DateTime(date1.Year, date1.Month, date1.Day, time1.Value.Hours, time1.Value.Minutes, time1.Value.Seconds);
                endDate = new DateTime(date2.Year, date2.Month, date2.Day, time2.Value.Hours, time2.Value.Minutes, time2.Value.Seconds);
            }
            var cashierStatistics = new List<CashierStatisticsModel>();
            // Every coffer the repository returns gets a row, including coffers with no documents
            // in the period.
            var cofferList = _unitOfWork.CofferRepository.Get();
            foreach (var item in cofferList)
            {
                var mainCofferId = item.RowID;
                var cashierStatisticModel = new CashierStatisticsModel
                {
                    ID = mainCofferId,
                    CofferName = item.RowName,
                    SumSalePrice = _unitOfWork.WhDocHRepository.GetSumPayablePrice((short)21, startDate, endDate, mainCofferId, branchId, financial),
                    SumReturnSalePrice = _unitOfWork.WhDocHRepository.GetSumPayablePrice((short)2, startDate, endDate, mainCofferId, branchId, financial),
                    CashReceivePrice = _unitOfWork.WhDocHRepository.GetSumSettlePrice((short)21, startDate, endDate, mainCofferId, branchId, financial),
                    SumTotalPrice = _unitOfWork.WhDocHRepository.GetSumTotalPrice((short)21, startDate, endDate, mainCofferId, branchId, financial),
                    SumDiscounts = _unitOfWork.WhDocHRepository.GetSumDiscountPrice((short)21, startDate, endDate, mainCofferId, branchId, financial),
                };
                cashierStatistics.Add(cashierStatisticModel);
            }
            return cashierStatistics;
        }

        /// <summary>
        /// Projects the headers returned by `Get10LatestWhDocH` for a user into grid rows. The
        /// repository picks the ten rows; this method only shapes and reorders them.
        /// </summary>
        public List<WhDocHForGrid> Get10LatestWhDocH(short userId)
        {
            var whDocHList = new List<WhDocHForGrid>();
            var list = _unitOfWork.WhDocHRepository.Get10LatestWhDocH(userId);

            foreach (var item in list)
            {
                whDocHList.Add(new WhDocHForGrid()
                {
                    ID = item.RowID,
                    WhDocHTypeID = item.Fix_WhDocType2_ID,
                    FDate = item.FDate,
                    MDate = item.MDate ?? null,
                    DocNo = item.DocNo,
                    TotalPrice = item.TotalPrice,
                    PayablePrice = item.PayablePrice,
                    PersonName = item.Person?.RowName,
                    InsertTime = item.FTimeInsert
                });
            }

            // The rows are sorted by MDate ascending, so the oldest of the returned documents
            // comes first and rows without an MDate sort ahead of all dated ones.
            var latest10WhDocH = whDocHList.OrderBy(x => x.MDate).ToList();
            return latest10WhDocH;
        }
    }
}
