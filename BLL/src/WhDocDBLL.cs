/*
 * Builds report rows and editing rows from warehouse document lines (WhDocD) through the
 * repositories of one shared UnitOfWork, and inserts new lines. Most report methods follow the
 * same path: they widen the two DateTime arguments to whole days, load lines or a repository view,
 * and project them into WhDocDModel, GoodModel or another report model. They then narrow the
 * result by the field argument: "ShowAll" (or "All") keeps every row, "AllRows" matches the text
 * against many columns, and any other value is a property name handed to FilterData. GetGoodCardex
 * keeps running totals in the instance fields input and output and reloads them from an
 * opening-balance query on each call. The edit and return-goods loaders rebuild GoodModel rows
 * with sequential Index values and convert units through GoodMeasureUnit ratios.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BLL
{
    /// <summary>
    /// Every method reaches the database through _unitOfWork, which the constructor supplies.
    /// GetGoodCardex is the only method that writes the input and output fields.
    /// </summary>
    public class WhDocDBLL
    {
        /// <summary>
        /// Set once by the constructor. Report methods read through its repositories, and
        /// InsertWhDocD commits through its Save, whose bool result becomes the returned
        /// DBChangesEnum.
        /// </summary>
        private UnitOfWork _unitOfWork;
        /// <summary>
        /// Running total of calculated input quantity for GetGoodCardex. Each call first sets it
        /// from the sum before the period and then adds each listed line, so a row's AccountBalance
        /// covers everything up to and including that line.
        /// </summary>
        private decimal input;
        /// <summary>
        /// Running total of calculated output quantity for GetGoodCardex, reset and accumulated in
        /// step with input; AccountBalance is always input minus output at the moment each row is
        /// built.
        /// </summary>
        private decimal output;
        #region GetAlltransaction

        /// <summary>
        /// Returns the lines of one header only when that header's Fix_WhDocType2_ID is 23; any
        /// other header yields an empty list. Amount is taken from OutputValue, and the price and
        /// unit data come from the line's good and measure units.
        /// </summary>
        public List<GoodModel> GetGoodsForLosses(int whDocHId)
        {
            var list = new List<GoodModel>();
            var WhDocDs = _unitOfWork.WhDocDRepository.Get(x => x.WhDocH.Fix_WhDocType2_ID == 23 && x.WhDocH_ID == whDocHId);
            foreach (var item in WhDocDs)
            {
                // Index is the largest Index so far plus one, so rows are numbered 1, 2, 3 in load
                // order. TransformRatio and PurchasePrice use the good's own values when the
                // line's unit is the main unit; otherwise they use the GoodMeasureUnit row for
                // that unit, falling back to the numeric default (0) when the good has no such
                // row.
                list.Add(new GoodModel
                {
                    ID = item.Good_ID,
                    ProductName = item.Good.RowName,
                    RowCode = item.Good.RowCode,
                    MainUnitID = item.Main_MeasureUnit_ID,
                    SmallestUnit = item.MeasureUnit.RowName,
                    DefaultUnitID = item.MeasureUnit_ID,
                    DefaultUnit = item.MeasureUnit1.RowName,
                    TransformRatio = item.Main_MeasureUnit_ID == item.MeasureUnit_ID ? 1 :
                        item.Good.GoodMeasureUnit.Where(x => x.MeasureUnit_ID == item.MeasureUnit_ID).Select(x => x.TransformRatio).FirstOrDefault(),
                    Description = item.RowDesc,
                    Index = (list.Count > 0 ? list.Select(x => x.Index).Max() + 1 : 1),
                    PurchasePrice = item.Main_MeasureUnit_ID == item.MeasureUnit_ID ? item.Good.PurchasePrice :
                    item.Good.GoodMeasureUnit.Where(x => x.MeasureUnit_ID == item.MeasureUnit_ID).Select(x => x.PurchasePrice).FirstOrDefault(),
                    Serial = item.SerialNumber,
                    Amount = item.OutputValue
                });
            }
            return list;
        }
        /// <summary>
        /// The repository view GetWhDocDView2 is already restricted by the whole-day range, header
        /// type, branch and financial year. This method only applies the text or field filter on
        /// top of it and returns the possibly still lazy sequence.
        /// </summary>
        public IEnumerable<WhDocDReportModel> GetWhDocDForFactorItemsReport(StringOrNumeric stringOrNumeric, string field, int condition,
          string text, string between1, string between2, DateTime time1, DateTime time2, int whDocHType, int branchId, int financial)
        {
            // The one condition integer is cast to both search enums. Both are passed on to
            // FilterData together with stringOrNumeric, so the same number is read as either kind
            // of search.
            var sc = (StringSearch)condition;
            var nc = (NumericSearch)condition;
            // Widening example: a time1 of 14:30 becomes 00:00:00 of that day, and a time2 of
            // 09:10 becomes 23:59:59 of its day. Date comparisons therefore include both end days
            // in full.
            var date1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var date2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            var value = _unitOfWork.WhDocDRepository.GetWhDocDView2(date1, date2, whDocHType, branchId, financial);
            // GetProperty returns null when field names no property of the model, as with
            // "ShowAll" or "AllRows". Only the default branch reads p.
            var p = typeof(WhDocDReportModel).GetProperty(field);
            // When the text, after Tools.CurrencyToString, is not an integer, TryParse leaves
            // intparsetext at 0. The numeric columns in the AllRows predicate are then compared
            // with 0, so rows with zero in those columns can match non-numeric text.
            int.TryParse(Tools.CurrencyToString(text), out int intparsetext);
            switch (field)
            {
                case "ShowAll":
                    // ShowAll returns the view as loaded, with no filtering at all.
                    return value;
                case "AllRows":
                    value = value.Where(x => x.DocNo == intparsetext || x.Warehouse.Contains(text) ||
                      x.GoodCode.Contains(text) || x.GoodName.Contains(text) ||
                      x.Quantity == intparsetext || x.MeasureUnit.Contains(text) ||
                       x.UnitPrice == intparsetext ||
                       x.DiscountPercent == intparsetext || x.DiscountPrice == intparsetext ||
                       x.TaxPercent == intparsetext || x.TaxPrice == intparsetext || x.GoodCategoryFullCode.Contains(text) ||
                       x.GoodCategoryFullName.Contains(text) || x.PersonCode.Contains(text) || x.PersonName.Contains(text) ||
                       x.PersonCategory.Contains(text) || x.Province.Contains(text) || x.County.Contains(text) ||
                       x.City.Contains(text) || x.Serial.Contains(text) || x.Description.Contains(text)
                       && x.Fix_WhDocType2_ID == whDocHType && x.MDate >= date1 && x.MDate <= date2);
                    break;
                default:
                    // Any other field is treated as a property name of WhDocDReportModel.
                    // FilterData receives the reflected property, the search conditions, the text
                    // and between bounds, and the widened dates.
                    value = FilterData<WhDocDReportModel>.Filter(stringOrNumeric, sc, nc, value, p, text, between1, between2, date1, date2);
                    break;
            }
            return value;
        }
        /// <summary>
        /// Produces one row per good, aggregating GetGoodFactorsView rows of one header type inside
        /// the whole-day range. Goods are identified by the view's ID, and their code, name and
        /// unit are taken from the first row of each group.
        /// </summary>
        public List<WhDocDModel> GetWhDocDForComparisonOfInvoiceItemsNumbers(StringOrNumeric stringOrNumeric, string field, int condition,
          string text, string between1, string between2, DateTime time1, DateTime time2, int whDocHType)
        {
            var sc = (StringSearch)condition;
            var nc = (NumericSearch)condition;
            var value = new List<WhDocDModel>();
            var date1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var date2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            var whdocDs = _unitOfWork.WhDocDRepository.Get(x => x.WhDocH.Fix_WhDocType2_ID == whDocHType && x.WhDocH.MDate > date1
            && x.WhDocH.MDate < date2).ToList();
            // Grouping by the view's ID gives one group per good, and each group becomes a single
            // WhDocDModel in the loop below.
            var goodsView = _unitOfWork.WhDocDRepository.GetGoodFactorsView(x => x.WhDocType == whDocHType && x.MDate >= date1 && x.MDate <= date2)
                .GroupBy(x => x.ID);

            foreach (var gg in goodsView)
            {
                // When the group's first row has WhDocType 1 or 2, Quantity sums
                // CalculatedInputValue; otherwise it sums CalculatedOutputValue. The view is
                // filtered to one type, so every row in a group shares it. Example: two rows with
                // 3 and 4.5 give Quantity 7.5.
                value.Add(new WhDocDModel
                {
                    ID = gg.Key,
                    GoodCode = gg.First().GoodCode,
                    GoodName = gg.First().GoodName,
                    Quantity = (gg.First().WhDocType == 1 || gg.First().WhDocType == 2 ? (double)gg.Sum(x => x.CalculatedInputValue) :
                    (double)gg.Sum(x => x.CalculatedOutputValue)),
                    MeasureUnit = gg.First().MeasureUnit,
                });
            }

            var p = typeof(WhDocDModel).GetProperty(field);
            // Thousands separators are removed before parsing: "1,250" becomes 1250. Text that is
            // still not an integer leaves 0, which is then compared with Quantity in AllRows.
            int.TryParse(text.Replace(",", ""), out int intparsetext);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    value = value.Where(x => x.GoodCode.Contains(text) || x.GoodName.Contains(text) ||
                     x.Quantity == intparsetext || x.MeasureUnit.Contains(text)).ToList();
                    break;
                default:
                    value = FilterData<WhDocDModel>.Filter(stringOrNumeric, sc, nc, value, p, text, between1, between2, date1, date2);
                    break;
            }
            return value;
        }
        /// <summary>
        /// Reads the line items of one person's documents through GetPersonFactorsItems, restricted
        /// by range, branch and financial year, then filters them. ToList at the end materialises
        /// the result after filtering.
        /// </summary>
        public List<WhDocDReportModel> GetWhDocDForPersonFactorItems(StringOrNumeric stringOrNumeric, string field, int condition,
            string text, string between1, string between2, DateTime time1, DateTime time2, int personID, int branchId, int financial)
        {
            var sc = (StringSearch)condition;
            var nc = (NumericSearch)condition;
            var date1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var date2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            var result = _unitOfWork.WhDocDRepository.GetPersonFactorsItems(date1, date2, branchId, personID, financial);
            int.TryParse(Tools.CurrencyToString(text), out int intparsetext);
            var p = typeof(WhDocDReportModel).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    result = result.Where(x => x.DocNo == intparsetext || x.WhDocHType.Contains(text) || x.GoodCode.Contains(text) || x.GoodName.Contains(text) ||
                      x.GoodSize.Contains(text) || x.Quantity == intparsetext || x.MeasureUnit.Contains(text) ||
                       x.UnitPrice == intparsetext ||
                       x.DiscountPercent == intparsetext || x.DiscountPrice == intparsetext ||
                       x.TaxPercent == intparsetext || x.TaxPrice == intparsetext || x.TotalPrice == intparsetext
                      || x.GoodCategoryCode.Contains(text) || x.GoodCategoryName.Contains(text) || x.Description.Contains(text)
                      || x.Serial.Contains(text));
                    break;
                default:
                    result = FilterData<WhDocDReportModel>.Filter(stringOrNumeric, sc, nc, result, p, text, between1, between2, date1, date2);
                    break;
            }

            return result.ToList();
        }
        /// <summary>
        /// Builds a stock card for one good. The first row is an opening balance before date1,
        /// followed by one row per line inside the range in date order, each row carrying the
        /// running balance. A nonzero warehouseId limits the card to that warehouse, and 0 covers
        /// all warehouses of the financial year.
        /// </summary>
        public List<WhDocDModel> GetGoodCardex(StringOrNumeric stringOrNumeric, string field, int condition,
           string text, string between1, string between2, int goodId, DateTime time1, DateTime time2, int warehouseId, int financialYear)
        {
            var sc = (StringSearch)condition;
            var nc = (NumericSearch)condition;
            var date1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var date2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            var list = new List<WhDocDModel>();
            // doubleparsetext is 0 when text is not a number. Only the AllRows predicate reads it,
            // comparing it with DocNo, Input and Output.
            double.TryParse(text, out double doubleparsetext);
            double.TryParse(between1, out double doubleparsebetween1);
            double.TryParse(between2, out double doubleparsebetween2);
            // Lines are sorted by header FDate and then by the document type's SortField, so lines
            // on the same day appear in that type order. The running balance computed later
            // depends on this order.
            IEnumerable<WhDocD> value = _unitOfWork.WhDocDRepository.Get(x => x.Good_ID == goodId && x.WhDocH.MDate >= date1 && x.WhDocH.MDate <= date2 &&
            x.FinancialYear_ID == financialYear).OrderBy(t => t.WhDocH.FDate).ThenBy(x => x.WhDocH.Fix_WhDocType2.SortField);

            var p = typeof(WhDocDModel).GetProperty(field);
            //موجودی فعلی
            if (warehouseId != 0)
            {
                // Narrows the already ordered lines to headers of the chosen warehouse. The
                // ordering from the query is kept.
                value = value.Where(x => x.WhDocH.Warehouse_ID == warehouseId);
                //محاسبه مقدار موجودی قبل از انبار
                var warehouseSum = _unitOfWork.WhDocDRepository.WhDocD_Sum_InputOutput($"select {{fn " +
                    $"ifnull(sum(WhDocD.TotalPrice)/SUM(WhDocD.InputValue),0)}} as ValueBasedOnAverage" +
                    $" from WhDocD where (WhDocD.InputValue!=0  and Good_ID={goodId} and FinancialYear_ID={financialYear})");

                // Opening quantities are the sums of calculated input and output for this
                // warehouse, year and good on headers dated before date1. date1 is written with
                // the invariant culture in a fixed year-month-day T hour:minute:second pattern, so
                // the SQL literal does not depend on the current culture.
                var wd = _unitOfWork.WhDocDRepository.WhDocD_Sum_InputOutput($"SELECT ({{fn ifnull(SUM(CalculatedInputValue),0)}}) as input,({{fn " +
                    $"ifnull(SUM(CalculatedOutputValue),0)}}) as output " +
            $"from WhDocD inner join WhDocH on WhDocD.WhDocH_ID=WhDocH.rowID  where(WhDocH.Warehouse_ID ={warehouseId}" +
            $"and WhDocH.FinancialYear_ID={financialYear}and WhDocD.Good_ID={goodId} and WhDocH.MDate" +
            $" <'{date1.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture)}')");
                // Both sums are rounded to two decimals and converted to decimal, seeding the
                // running totals that the loop below increases.
                input = Convert.ToDecimal(Math.Round(wd.input, 2));
                output = Convert.ToDecimal(Math.Round(wd.output, 2));

                // The opening row has no date, document number or unit. AccountBalance is input
                // minus output, and ValueBasedOnAverage is the rounded average times the absolute
                // balance. Example: input 120, output 45 and average 3.20 give balance 75 and
                // value 240.
                list.Add(new WhDocDModel
                {
                    WhDocHType = "گردش قبلی",
                    Input = input,
                    Output = output,
                    AccountBalance = input - output,
                    ValueBasedOnAverage = (Convert.ToDecimal(Math.Round(warehouseSum.ValueBasedOnAverage, 2))) * Math.Abs(input - output)
                });

                // Each line adds its calculated quantities to the fields before its row is built,
                // so the row's balance includes that line. Continuing the example, a line with
                // input 10 gives balance 85 and value 272. Input and Output on the row hold only
                // that line's own quantities.
                foreach (var p1 in value)
                {
                    input += Convert.ToDecimal(p1.CalculatedInputValue);
                    output += Convert.ToDecimal(p1.CalculatedOutputValue);
                    var model = new WhDocDModel
                    {
                        ID = p1.WhDocH_ID,
                        FDate = p1.WhDocH.FDate,
                        MDate = p1.WhDocH.MDate,
                        DocNo = p1.WhDocH.DocNo,
                        WhDocHType = p1.WhDocH.Fix_WhDocType2.RowName,
                        WhDocHTypeID = p1.WhDocH.Fix_WhDocType2_ID,
                        Input = Convert.ToDecimal(p1.CalculatedInputValue),
                        Output = Convert.ToDecimal(p1.CalculatedOutputValue),
                        AccountBalance = input - output,
                        ValueBasedOnAverage = (Convert.ToDecimal(Math.Round(warehouseSum.ValueBasedOnAverage, 2))) * Math.Abs(input - output),
                        MeasureUnit = p1.Good.MeasureUnit.RowName,
                        GoodSize = p1.GoodSize,
                        TotalPrice = p1.TotalPrice,
                        PurchaseTotalPrice = 0,
                        DiscountPrice = 0,
                        ManufactureDocHID = p1.WhDocH.ManufactureDocH_ID,
                        ShiftDocHID = p1.WhDocH.ShiftDocH_ID,
                        WarehouseComputationDocHID = p1.WhDocH.WarehouseComputationDocH_ID,
                        UnitPrice = p1.UnitPrice
                    };
                    // A line with zero CalculatedInputValue fills the sale columns. A line with
                    // zero CalculatedOutputValue fills the buy columns. A line with both nonzero
                    // fills neither, and a line with both zero lands in the sale columns because
                    // the first test wins.
                    if (p1.CalculatedInputValue == 0)
                    {
                        model.saleunit = Math.Round(p1.UnitPrice, 2);
                        model.saletotal = Math.Round(p1.TotalPrice, 2);
                    }
                    else if (p1.CalculatedOutputValue == 0)
                    {
                        model.buyunit = Math.Round(p1.UnitPrice, 2);
                        model.buytotal = Math.Round(p1.TotalPrice, 2);
                    }
                    list.Add(model);
                }

            }
            else
            {
                // Average price for the all-warehouse card: TotalPrice divided by
                // CalculatedInputValue over lines with nonzero InputValue for the good and year.
                // This query has no ifnull wrapper.
                var sumInput = _unitOfWork.WhDocDRepository.WhDocD_Sum_InputOutput($"select sum(WhDocD.TotalPrice)/SUM(WhDocD.CalculatedInputValue) " +
                    $"as ValueBasedOnAverage from WhDocD where (WhDocD.InputValue!=0  and Good_ID={goodId} and FinancialYear_ID={financialYear})");

                // This branch is taken when warehouseId is 0, so the stock before the period is
                // summed over every warehouse.
                var sumProfittab = _unitOfWork.WhDocDRepository.WhDocD_Sum_InputOutput($"SELECT ({{fn ifnull(SUM(CalculatedInputValue),0)}}) as input,({{fn " +
                    $"ifnull(SUM(CalculatedOutputValue),0)}}) as output from WhDocD inner join WhDocH on WhDocD.WhDocH_ID=WhDocH.rowID" +
                    $"  where(WhDocH.FinancialYear_ID={financialYear}and WhDocD.Good_ID={goodId} and WhDocH.MDate" +
                    $" <'{date1.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture)}')");
                // Seeds the running totals from the all-warehouse opening sums, rounded to two
                // decimals.
                input = Convert.ToDecimal(Math.Round(sumProfittab.input, 2));
                output = Convert.ToDecimal(Math.Round(sumProfittab.output, 2));

                // In this branch the opening row's ValueBasedOnAverage is the rounded average
                // price alone, not multiplied by the balance. The rows in the loop below do
                // multiply it by the absolute running balance.
                list.Add(new WhDocDModel
                {
                    WhDocHType = "گردش قبلی",
                    Input = input,
                    Output = output,
                    AccountBalance = input - output,
                    ValueBasedOnAverage = (Convert.ToDecimal(Math.Round(sumInput.ValueBasedOnAverage, 2)))
                });

                // Same running-balance loop as the warehouse branch: quantities are added first,
                // the row is built, and the sale or buy columns are chosen by which calculated
                // quantity is zero.
                foreach (var p2 in value)
                {
                    input += Convert.ToDecimal(p2.CalculatedInputValue);
                    output += Convert.ToDecimal(p2.CalculatedOutputValue);
                    var model = new WhDocDModel
                    {
                        ID = p2.WhDocH_ID,
                        FDate = p2.WhDocH.FDate,
                        MDate = p2.WhDocH.MDate,
                        DocNo = p2.WhDocH.DocNo,
                        WhDocHType = p2.WhDocH.Fix_WhDocType2.RowName,
                        WhDocHTypeID = p2.WhDocH.Fix_WhDocType2_ID,
                        Input = Convert.ToDecimal(p2.CalculatedInputValue),
                        Output = Convert.ToDecimal(p2.CalculatedOutputValue),
                        AccountBalance = input - output,
                        ValueBasedOnAverage = (Convert.ToDecimal(Math.Round(sumInput.ValueBasedOnAverage, 2))) * Math.Abs(input - output),
                        MeasureUnit = p2.Good.MeasureUnit.RowName,
                        GoodSize = p2.GoodSize,
                        TotalPrice = p2.TotalPrice,
                        PurchaseTotalPrice = 0,
                        DiscountPrice = 0,
                        ManufactureDocHID = p2.WhDocH.ManufactureDocH_ID,
                        ShiftDocHID = p2.WhDocH.ShiftDocH_ID,
                        WarehouseComputationDocHID = p2.WhDocH.WarehouseComputationDocH_ID,
                        UnitPrice = p2.UnitPrice
                    };
                    if (p2.CalculatedInputValue == 0)
                    {
                        model.saleunit = Math.Round(p2.UnitPrice, 2);
                        model.saletotal = Math.Round(p2.TotalPrice, 2);
                    }
                    else if (p2.CalculatedOutputValue == 0)
                    {
                        model.buyunit = Math.Round(p2.UnitPrice, 2);
                        model.buytotal = Math.Round(p2.TotalPrice, 2);
                    }
                    list.Add(model);
                }
            }


            // Filtering runs after the opening row has been added, so both AllRows and FilterData
            // can remove the opening row as well as the line rows.
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // The opening row has null FDate, MeasureUnit and GoodSize. The ?. followed by
                    // == true makes those tests false for it instead of throwing. Input and Output
                    // are compared with the parsed text as a decimal, which is 0 for non-numeric
                    // text.
                    list = list.Where(x => x.FDate?.Contains(text) == true || x.DocNo == doubleparsetext || x.WhDocHType.Contains(text) ||
                      x.Input == Convert.ToDecimal(doubleparsetext) || x.Output == Convert.ToDecimal(doubleparsetext) || x.MeasureUnit?.Contains(text) == true
                      || x.GoodSize?.Contains(text) == true).ToList();
                    break;
                default:
                    list = FilterData<WhDocDModel>.Filter(stringOrNumeric, sc, nc, list, p, text, between1, between2, date1, date2).ToList();
                    break;
            }
            return list;
        }
        /// <summary>
        /// The repository builds the stock value rows from the warehouse, average and stock flags,
        /// the range and the financial year. Here the keep-everything case is named "All", not
        /// "ShowAll".
        /// </summary>
        public List<GoodStockReport> GetGoodStockRialValue(StringOrNumeric stringOrNumeric, string fieldName, int condition,
                string text, string between1, string between2, int warehouseId, bool purchaseAverage, bool goodHasStock, bool purchaseAverageBetween, DateTime time1, DateTime time2, int financial)
        {
            var sc = (StringSearch)condition;
            var nc = (NumericSearch)condition;
            var value = _unitOfWork.WhDocDRepository.GetGoodStockRialValue<GoodStockReport>(warehouseId, purchaseAverage, goodHasStock, purchaseAverageBetween, time1, time2, financial).ToList();

            var p = typeof(GoodStockReport).GetProperty(fieldName);
            switch (fieldName)
            {
                case "All":
                    break;
                case "AllRows":
                    // Numeric columns match only when their ToString() output equals the text
                    // exactly, in the format the current culture produces. Thousands separators or
                    // a different number of decimals in the text prevent a match.
                    value = value.Where(x => x.ProductBarcode.Contains(text) || x.ProductName.Contains(text) || x.LatinProductName.Contains(text)
                     || x.ProductNickName.Contains(text)
                     || x.Quantity.ToString() == text ||
                     x.SmallestUnit.Contains(text) || x.CategoryName.Contains(text) ||
                     x.PurchasePrice.ToString() == text ||
                     x.SalePrice.ToString() == text ||
                     x.ValueBasedOnPurchase.ToString() == text ||
                     x.ValueBasedOnSale.ToString() == text
                     ).ToList();
                    break;
                default:
                    // This FilterData call passes no dates, unlike the date-bearing reports.
                    value = FilterData<GoodStockReport>.Filter(stringOrNumeric, sc, nc, value, p, text, between1, between2).ToList();
                    break;
            }
            return value;
        }
        /// <summary>
        /// Same flow as GetGoodStockRialValue but for the all-warehouse model type. Each switch
        /// case returns directly, and "All" returns the repository rows unchanged.
        /// </summary>
        public List<GoodStockReportAllWarehouse> GetGoodStockRialValueAllWarehouse(StringOrNumeric stringOrNumeric, string fieldName, int condition,
                string text, string between1, string between2, int warehouseId, bool purchaseAverage, bool goodHasStock, bool purchaseAverageBetween, DateTime time1, DateTime time2, int financial)
        {
            var sc = (StringSearch)condition;
            var nc = (NumericSearch)condition;
            var value = _unitOfWork.WhDocDRepository.GetGoodStockRialValue<GoodStockReportAllWarehouse>(warehouseId, purchaseAverage, goodHasStock, purchaseAverageBetween, time1, time2, financial).ToList();

            var p = typeof(GoodStockReportAllWarehouse).GetProperty(fieldName);
            switch (fieldName)
            {
                case "All":
                    return value;
                case "AllRows":
                    return value.Where(x => x.ProductBarcode.Contains(text) || x.ProductName.Contains(text) ||
                    x.LatinProductName.Contains(text) || x.ProductNickName.Contains(text) || x.Quantity.ToString() == text ||
                     x.SmallestUnit.Contains(text) || x.CategoryName.Contains(text) ||
                     x.PurchasePrice.ToString() == text ||
                     x.SalePrice.ToString() == text ||
                     x.ValueBasedOnPurchase.ToString() == text ||
                     x.ValueBasedOnSale.ToString() == text
                     ).ToList();
                default:
                    return FilterData<GoodStockReportAllWarehouse>.Filter(stringOrNumeric, sc, nc, value, p, text, between1, between2).ToList();
            }
        }
        /// <summary>
        /// Lists lines that have a service provider, either as one row per line or, when
        /// Accumulative is set, one row per good. The personId argument picks a single provider
        /// when it is nonzero.
        /// </summary>
        public List<WhDocDModel> GetServicesProvider(StringOrNumeric stringOrNumeric, string field, int condition,
           string text, string between1, string between2, DateTime time1, DateTime time2, int goodId, int personId,
           byte whDocHType, bool Accumulative)
        {
            var sc = (StringSearch)condition;
            var nc = (NumericSearch)condition;
            var list = new List<WhDocDModel>();
            var date1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var date2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            double.TryParse(Tools.CurrencyToString(text), out double doubleparsetext);
            IEnumerable<WhDocD> whdocDs;
            // personId 0 selects every line whose ServiceProvider is not null; otherwise only that
            // provider's lines are selected. Both queries use the whole-day range on the header's
            // MDate.
            if (personId != 0)
            {
                whdocDs = _unitOfWork.WhDocDRepository.Get(x => x.ServiceProvider == personId && x.WhDocH.MDate >= date1 && x.WhDocH.MDate <= date2);
            }
            else
            {
                whdocDs = _unitOfWork.WhDocDRepository.Get(x => x.ServiceProvider != null && x.WhDocH.MDate >= date1 && x.WhDocH.MDate <= date2);
            }

            // Accumulative mode gives one row per Good_ID. Quantity, TaxPrice, TotalPrice and
            // CalculatedQuantity are sums over the group, while dates, document number, prices,
            // percents and people come from the group's first line. ID holds the good ID here but
            // the header ID in the other mode. Example: outputs 2 and 3 give Quantity 5.
            if (Accumulative)
            {
                var t = whdocDs.GroupBy(x => x.Good_ID);
                foreach (var item in t)
                {
                    list.Add(new WhDocDModel
                    {
                        ID = item.Key,
                        FDate = item.FirstOrDefault().WhDocH.FDate,
                        MDate = item.FirstOrDefault().WhDocH.MDate,
                        DocNo = item.FirstOrDefault().WhDocH.DocNo,
                        Quantity = item.Sum(x => x.OutputValue),
                        UnitPrice = item.FirstOrDefault().UnitPrice,
                        DiscountPercent = item.FirstOrDefault().DiscountPercent,
                        DiscountPrice = item.FirstOrDefault().DiscountPrice,
                        TaxPercent = item.FirstOrDefault().TaxPercent,
                        TaxPrice = item.Sum(x => x.TaxPrice),
                        TotalPrice = item.Sum(x => x.TotalPrice),
                        CalculatedQuantity = item.Sum(x => x.CalculatedOutputValue),
                        PersonCode = item.FirstOrDefault().WhDocH.Person.RowCode,
                        PersonName = item.FirstOrDefault().WhDocH.Person.RowName,
                        Description = item.FirstOrDefault().RowDesc,
                        PurchaseTotalPrice = 0,
                        ServiceProvider = item.FirstOrDefault().Person.RowName,
                        ServiceProvider_ID = item.FirstOrDefault().Person.RowID,
                        ServicesName = item.FirstOrDefault().Good.RowName
                    });
                }
            }
            else
            {
                // Per-line mode: CalculatedQuantity takes CalculatedInputValue when the whDocHType
                // argument is 1 or 2, and CalculatedOutputValue otherwise. The accumulative branch
                // always sums the output values.
                foreach (var whdocD in whdocDs)
                {
                    list.Add(new WhDocDModel
                    {
                        ID = whdocD.WhDocH_ID,
                        FDate = whdocD.WhDocH.FDate,
                        MDate = whdocD.WhDocH.MDate,
                        DocNo = whdocD.WhDocH.DocNo,
                        Quantity = whdocD.OutputValue,
                        UnitPrice = whdocD.UnitPrice,
                        DiscountPercent = whdocD.DiscountPercent,
                        DiscountPrice = whdocD.DiscountPrice,
                        TaxPercent = whdocD.TaxPercent,
                        TaxPrice = whdocD.TaxPrice,
                        TotalPrice = whdocD.TotalPrice,
                        CalculatedQuantity = (whDocHType == 1 || whDocHType == 2) ? whdocD.CalculatedInputValue : whdocD.CalculatedOutputValue,
                        PersonCode = whdocD.WhDocH.Person.RowCode,
                        PersonName = whdocD.WhDocH.Person.RowName,
                        Description = whdocD.RowDesc,
                        PurchaseTotalPrice = 0,
                        ServiceProvider = whdocD.Person.RowName,
                        ServiceProvider_ID = whdocD.Person.RowID,
                        ServicesName = whdocD.Good.RowName
                    });
                }
            }

            var p = typeof(WhDocDModel).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // Decimal columns are compared with the parsed text converted to decimal. Text
                    // that does not parse gives 0, which matches zero prices or quantities.
                    list = list.Where(x => x.FDate.Contains(text) || x.DocNo == doubleparsetext || x.Quantity == doubleparsetext || x.MeasureUnit?.Contains(text) == true
                      || x.UnitPrice == Convert.ToDecimal(doubleparsetext) || x.DiscountPercent == doubleparsetext || x.DiscountPrice == Convert.ToDecimal(doubleparsetext)
                      || x.TaxPercent == doubleparsetext || x.TaxPrice == Convert.ToDecimal(doubleparsetext) || x.TotalPrice == Convert.ToDecimal(doubleparsetext)
                      || x.CalculatedQuantity == doubleparsetext || x.MainMeasureUnit?.Contains(text) == true || x.PersonCode.Contains(text) ||
                      x.PersonName.Contains(text) || x.GoodSize?.Contains(text) == true || x.Description?.Contains(text) == true
                      ).ToList();
                    break;
                default:
                    list = FilterData<WhDocDModel>.Filter(stringOrNumeric, sc, nc, list, p, text, between1, between2, date1, date2).ToList();
                    break;
            }
            return list;
        }
        /// <summary>
        /// Reads GetWhDocDViewnew rows for one good and header type inside the whole-day range. A
        /// nonzero personId also requires the view's RowID to equal it. The rows are returned as a
        /// filtered sequence without projecting them into a model.
        /// </summary>
        public IEnumerable<WhdocDview> GetStatisticsOfPurchaseAndSaleOfGoods(StringOrNumeric stringOrNumeric, string field, int condition,
         string text, string between1, string between2, DateTime time1, DateTime time2, int goodId, int personId, byte whDocHType)
        {
            var sc = (StringSearch)condition;
            var nc = (NumericSearch)condition;
            var list = new List<WhDocDModel>();
            var date1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var date2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            IEnumerable<WhdocDview> whdocDs;
            if (personId != 0)
            {
                whdocDs = _unitOfWork.WhDocDRepository.GetWhDocDViewnew(x => x.GoodID == goodId && x.RowID == personId && x.Fix_WhDocType2_ID == whDocHType && x.MDate >= date1 && x.MDate <= date2);
            }
            else
            {
                whdocDs = _unitOfWork.WhDocDRepository.GetWhDocDViewnew(x => x.GoodID == goodId && x.Fix_WhDocType2_ID == whDocHType && x.MDate >= date1 && x.MDate <= date2);
            }
            double.TryParse(Tools.CurrencyToString(text), out double doubleparsetext);
            var p = typeof(WhDocDModel).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // Free-text search over the view rows: string columns by Contains, numeric
                    // columns by equality with the parsed number, which is 0 when the text is not
                    // numeric.
                    whdocDs = whdocDs.Where(x => x.FDate.Contains(text) || x.DocNo == doubleparsetext || x.quantity == doubleparsetext
                      || x.MeasureUnit.Contains(text) || x.UnitPrice == Convert.ToDecimal(doubleparsetext) || x.DiscountPercent == doubleparsetext
                      || x.DiscountPrice == Convert.ToDecimal(doubleparsetext) || x.TaxPercent == doubleparsetext
                      || x.TaxPrice == Convert.ToDecimal(doubleparsetext) || x.TotalPrice == Convert.ToDecimal(doubleparsetext)
                      || x.quantity == doubleparsetext || x.MainMeasureUnit.Contains(text) || x.PersonCode.Contains(text) ||
                      x.PersonName.Contains(text) || x.GoodSize.Contains(text) || x.RowDesc.Contains(text)).ToList();
                    break;
                default:
                    whdocDs = FilterData<WhdocDview>.Filter(stringOrNumeric, sc, nc, whdocDs, p, text, between1, between2, date1, date2);
                    break;
            }
            return whdocDs;
        }
        /// <summary>
        /// One row per line of the good and header type in range, with no grouping. ID is the
        /// person's RowID, so a person with several lines appears several times. The price fields
        /// are set to 0.
        /// </summary>
        public List<WhDocDModel> GetStatisticsOfBuyersAndSellersOfGoods(StringOrNumeric stringOrNumeric, string field, int condition,
         string text, string between1, string between2, DateTime time1, DateTime time2, int goodId, byte whDocHType)
        {
            var sc = (StringSearch)condition;
            var nc = (NumericSearch)condition;
            var list = new List<WhDocDModel>();
            var date1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var date2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            var whdocDs = _unitOfWork.WhDocDRepository.Get(x => x.Good_ID == goodId && x.WhDocH.Fix_WhDocType2_ID == whDocHType && x.WhDocH.MDate >= date1 && x.WhDocH.MDate <= date2);
            foreach (var item in whdocDs)
            {
                list.Add(new WhDocDModel
                {
                    ID = item.WhDocH.Person.RowID,
                    PersonCode = item.WhDocH.Person.RowCode,
                    PersonName = item.WhDocH.Person.RowName,
                    CalculatedQuantity = (whDocHType == 1 || whDocHType == 2) ? item.CalculatedInputValue : item.CalculatedOutputValue,
                    MainMeasureUnit = item.MeasureUnit1.RowName,
                    TotalPrice = 0,
                    PurchaseTotalPrice = 0,
                    DiscountPrice = 0,
                });
            }
            double.TryParse(text, out double doubleparsetext);
            double.TryParse(between1, out double doubleparsebetween1);
            double.TryParse(between2, out double doubleparsebetween2);
            var p = typeof(WhDocDModel).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    list = list.Where(x => x.CalculatedQuantity == doubleparsetext || x.PersonCode.Contains(text) ||
                      x.PersonName.Contains(text) || x.MainMeasureUnit.Contains(text)).ToList();
                    break;
                default:
                    list = FilterData<WhDocDModel>.Filter(stringOrNumeric, sc, nc, list, p, text, between1, between2, date1, date2).ToList();
                    break;
            }
            return list;
        }
        /// <summary>
        /// Selects lines whose good has Fix_GoodType_ID 2 and matches serviceId, whose header
        /// matches whDocHType and personId, and which fall inside the range. Quantity uses the raw
        /// InputValue for header types 1 or 2 and OutputValue otherwise, not the calculated values.
        /// </summary>
        public List<WhDocDModel> GetServiceSalesStatistics(StringOrNumeric stringOrNumeric, string field, int condition,
          string text, string between1, string between2, DateTime time1, DateTime time2, int serviceId, byte whDocHType, int personId)
        {
            var sc = (StringSearch)condition;
            var nc = (NumericSearch)condition;
            var date1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var date2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            var list = new List<WhDocDModel>();
            var whdocDs = _unitOfWork.WhDocDRepository.Get(x => x.Good.Fix_GoodType_ID == 2 && x.Good_ID == serviceId &&
                          x.WhDocH.Fix_WhDocType2_ID == whDocHType &&
                          x.WhDocH.Person_ID == personId && x.WhDocH.MDate >= date1 && x.WhDocH.MDate <= date2);
            foreach (var item in whdocDs)
            {
                list.Add(new WhDocDModel
                {
                    ID = item.WhDocH_ID,
                    FDate = item.WhDocH.FDate,
                    DocNo = item.WhDocH.DocNo,
                    Quantity = (item.WhDocH.Fix_WhDocType2_ID == 1 || item.WhDocH.Fix_WhDocType2_ID == 2) ? item.InputValue : item.OutputValue,
                    UnitPrice = item.UnitPrice,
                    DiscountPercent = item.DiscountPercent,
                    DiscountPrice = item.DiscountPrice,
                    TaxPercent = item.TaxPercent,
                    TaxPrice = item.TaxPrice,
                    TotalPrice = item.TotalPrice,
                    PersonCode = item.WhDocH.Person.RowCode,
                    PersonName = item.WhDocH.Person.RowName,
                    Description = item.RowDesc,
                    PurchasePrice = 0

                });
            }
            decimal.TryParse(Tools.CurrencyToString(text), out decimal decimalparsetext);
            var p = typeof(WhDocDModel).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    list = list.Where(x => x.DocNo == decimalparsetext || x.Quantity == Convert.ToDouble(decimalparsetext) ||
                      x.UnitPrice == decimalparsetext || x.DiscountPercent == Convert.ToDouble(decimalparsetext) ||
                      x.DiscountPrice == decimalparsetext || x.TaxPercent == Convert.ToDouble(decimalparsetext)
                      || x.TaxPrice == decimalparsetext || x.TotalPrice == decimalparsetext || x.PersonCode.Contains(text) ||
                      x.PersonName.Contains(text) || x.Description.Contains(text)
                      ).ToList();
                    break;
                default:
                    list = FilterData<WhDocDModel>.Filter(stringOrNumeric, sc, nc, list, p, text, between1, between2, date1, date2).ToList();
                    break;
            }

            return list;
        }
        /// <summary>
        /// Groups the lines of one good with Fix_GoodType_ID 2 by the header's Person_ID, giving
        /// one row per person. Quantity sums raw InputValue when whDocHType is 1 or 2 and
        /// OutputValue otherwise. Example: outputs 4 and 6 for one person give Quantity 10.
        /// </summary>
        public List<WhDocDModel> GetWhDocDForStatisticsOfBuyersAndSellersOfServices(StringOrNumeric stringOrNumeric, string field,
            int condition, string text, string between1, string between2, DateTime time1, DateTime time2, int serviceId, byte whDocHType)
        {
            var sc = (StringSearch)condition;
            var nc = (NumericSearch)condition;
            var date1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var date2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            var list = new List<WhDocDModel>();
            var whDocDgroups = _unitOfWork.WhDocDRepository.Get(x => x.Good.Fix_GoodType_ID == 2 &&
            x.Good_ID == serviceId && x.WhDocH.Fix_WhDocType2_ID == whDocHType
            && x.WhDocH.MDate >= date1 && x.WhDocH.MDate <= date2).GroupBy(x => x.WhDocH.Person_ID);
            foreach (var g in whDocDgroups)
            {
                list.Add(new WhDocDModel
                {
                    Quantity = (whDocHType == 1 || whDocHType == 2) ? g.Sum(x => x.InputValue) : g.Sum(x => x.OutputValue),
                    PersonCode = g.Select(x => x.WhDocH.Person.RowCode).FirstOrDefault(),
                    PersonName = g.Select(x => x.WhDocH.Person.RowName).FirstOrDefault(),
                    PersonID = g.Select(x => x.WhDocH.Person_ID).FirstOrDefault()
                });
            }
            double.TryParse(text, out double doubleparsetext);
            double.TryParse(between1, out double doubleparsebetween1);
            double.TryParse(between2, out double doubleparsebetween2);

            var p = typeof(WhDocDModel).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    list = list.Where(x => x.Quantity == doubleparsetext || x.PersonCode.Contains(text) ||
                      x.PersonName.Contains(text)).ToList();
                    break;
                default:
                    list = FilterData<WhDocDModel>.Filter(stringOrNumeric, sc, nc, list, p, text, between1, between2, date1, date2).ToList();
                    break;
            }
            return list;
        }
        /// <summary>
        /// Builds profit rows for every line of one header, without filtering. Each nullable amount
        /// becomes 0 when null through GetValueOrDefault, so a missing cost or discount counts as
        /// zero in the differences.
        /// </summary>
        public List<WhDocDModel> GetWhDocDByWhDocHForSalesFactorsProfit(int whDocHId)
        {
            var list = new List<WhDocDModel>();
            var whDocDs = _unitOfWork.WhDocDRepository.Get(x => x.WhDocH_ID == whDocHId);
            foreach (var item in whDocDs)
            {
                // The three profits all subtract the discount from QuantityInUnitPrice, but
                // against different costs. Example: QuantityInUnitPrice 1000 and discount 50, with
                // purchase total 700, average total 680 and cost 660, give ItemProfit 250,
                // ItemProfitOnAverage 270 and ItemProfitOnCostOfGood 290.
                var costOfGood = item.CostOfGood.GetValueOrDefault();
                var quantityInUnitPrice = item.QuantityInUnitPrice.GetValueOrDefault();
                var purchaseTotalPrice = item.PurchaseTotalPrice.GetValueOrDefault();
                var discountPrice = item.DiscountPrice.GetValueOrDefault();
                var totalPurchaseAverage = item.PurchaseTotalPriceAverage.GetValueOrDefault();
                // TotalCostOfGood multiplies CostOfGood by CalculatedOutputValue: 12.5 times 4
                // gives 50. PurchasePriceAverage takes PurchaseTotalPriceAverage as stored, and
                // TotalPurchasePriceAverage multiplies that value by CalculatedOutputValue in the
                // same way.
                list.Add(new WhDocDModel
                {
                    GoodCode = item.Good.RowCode,
                    GoodName = item.Good.RowName,
                    Quantity = item.OutputValue,
                    MeasureUnit = item.MeasureUnit?.RowName ?? "",
                    SalePrice = item.UnitPrice,
                    TotalPrice = quantityInUnitPrice,
                    PurchasePrice = item.PurchaseUnitPrice,
                    PurchaseTotalPrice = purchaseTotalPrice,
                    DiscountPrice = discountPrice,
                    ItemProfit = quantityInUnitPrice - (purchaseTotalPrice + discountPrice), // TotalPrice - (PurchaseTotalPrice + DiscountPrice)
                    ItemProfitOnAverage = quantityInUnitPrice - (totalPurchaseAverage + discountPrice), // TotalPrice - (PurchaseTotalPriceAverage + DiscountPrice)
                    ItemProfitOnCostOfGood = quantityInUnitPrice - (costOfGood + discountPrice), // TotalPrice - (CostOfGood + DiscountPrice)

                    CostOfGood = item.CostOfGood.GetValueOrDefault(),
                    TotalCostOfGood = item.CostOfGood.GetValueOrDefault() * (decimal)item.CalculatedOutputValue,
                    PurchasePriceAverage = item.PurchaseTotalPriceAverage.GetValueOrDefault(),
                    TotalPurchasePriceAverage = item.PurchaseTotalPriceAverage.GetValueOrDefault() * (decimal)item.CalculatedOutputValue,
                });
            }

            return list;
        }
        /// <summary>
        /// Takes the ten lines with the highest header DocNo for the given good, person and header
        /// type, then optionally filters them. The date range is not part of the query; it is only
        /// passed to FilterData.
        /// </summary>
        public List<WhDocDModel> GetGood10LastPrice(StringOrNumeric stringOrNumeric, string field, int condition,
          string text, string between1, string between2, DateTime time1, DateTime time2, long goodID, long personID, int whDocType2)
        {
            var sc = (StringSearch)condition;
            var nc = (NumericSearch)condition;
            var date1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var date2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            var list = new List<WhDocDModel>();
            var value = _unitOfWork.WhDocDRepository.Get(x => x.WhDocH.Fix_WhDocType2_ID == whDocType2 && x.Good_ID == goodID && x.WhDocH.Person_ID == personID).OrderByDescending(x => x.WhDocH.DocNo).Take(10).ToList();
            foreach (var item in value)
            {
                // Quantity takes CalculatedInputValue when the header's Fix_WhDocType1_ID is 1 and
                // CalculatedOutputValue otherwise. PurchaseTotalPrice and DiscountPrice are set to
                // 0.
                list.Add(new WhDocDModel
                {
                    WhDocHID = item.WhDocH_ID,
                    FDate = item.WhDocH.FDate,
                    MDate = item.WhDocH.MDate,
                    DocNo = item.WhDocH.DocNo,
                    Quantity = item.WhDocH.Fix_WhDocType1_ID == 1 ? item.CalculatedInputValue : item.CalculatedOutputValue,
                    MeasureUnit = item.MeasureUnit.RowName,
                    UnitPrice = item.UnitPrice,
                    TotalPrice = item.TotalPrice,
                    GoodSize = item.GoodSize,
                    Description = item.RowDesc,
                    PurchaseTotalPrice = 0,
                    DiscountPrice = 0
                });
            }
            decimal.TryParse(Tools.CurrencyToString(text), out decimal decimalparsetext);

            var p = typeof(WhDocDModel).GetProperty(field);
            // For a Between search on FDate, the reflected property is switched to MDate, so
            // FilterData receives the MDate property while field still reads "FDate" in the switch
            // below.
            if (sc == StringSearch.Between)
            {
                if (field == "FDate")
                {
                    p = typeof(WhDocDModel).GetProperty("MDate");
                }
            }
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    list = list.Where(x => x.FDate.Contains(text) || x.DocNo == decimalparsetext || x.Quantity == Convert.ToDouble(decimalparsetext) ||
                      x.MeasureUnit.Contains(text) || x.UnitPrice == decimalparsetext || x.TotalPrice == decimalparsetext
                      || x.Description.Contains(text))
                    .ToList();
                    break;
                default:
                    list = FilterData<WhDocDModel>.Filter(stringOrNumeric, sc, nc, list, p, text, between1, between2, date1, date2).ToList();
                    break;
            }
            return list;
        }
        /// <summary>
        /// Merges entries that agree on good ID, barcode, default unit, discount and tax percents,
        /// serial and description. The first entry of each key is kept in input order, and later
        /// matches add their Amount, SumTotalPrice, DiscountAmount, TaxAmount and sumConsumerPrice
        /// to it. Example: two rows of Amount 2 and 3 become one row of Amount 5.
        /// </summary>
        public List<GoodModel> MergeDuplicatesItems(List<GoodModel> list)
        {
            var temp = new List<GoodModel>();

            foreach (var item in list)
            {
                GoodModel card1 = temp.FirstOrDefault(x => x.ID == item.ID && x.ProductBarcode == item.ProductBarcode &&
                                                            x.DefaultUnitID == item.DefaultUnitID && x.DiscountPercent == item.DiscountPercent &&
                                                            x.TaxPercent == item.TaxPercent && x.Serial == item.Serial && x.Description == item.Description);

                // card1 is the same object that was added from the input list, so the sums are
                // written into that object in place, and the caller's list sees the changed totals
                // too.
                if (card1 != null)
                {
                    card1.Amount += item.Amount;
                    card1.SumTotalPrice = card1.SumTotalPrice + item.SumTotalPrice;
                    card1.DiscountAmount = card1.DiscountAmount + item.DiscountAmount;
                    card1.TaxAmount = card1.TaxAmount + item.TaxAmount;
                    card1.sumConsumerPrice += item.sumConsumerPrice;
                }
                else
                {
                    temp.Add(item);
                }
            }
            return temp.ToList();
        }
        /// <summary>
        /// Aggregates view rows with WhDocType 21 inside the range per person. Four branches cover
        /// the combinations of an empty or non-empty category list and a zero or nonzero goodId;
        /// with neither filter set, all type-21 rows are used.
        /// </summary>
        public List<WhDocDModel> GetCustomerBasedSalesStatistics(StringOrNumeric stringOrNumeric, string field, int condition,
            string text, string between1, string between2, DateTime time1, DateTime time2, List<int> goodCategoryId, int goodId)
        {
            var sc = (StringSearch)condition;
            var nc = (NumericSearch)condition;
            var list = new List<WhDocDModel>();
            var date1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var date2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            IEnumerable<IGrouping<int, GoodFactorsView>> goodFactorViews = null;
            if (goodCategoryId.Count != 0 && goodId == 0)
            {
                // A null CategoryID is read as 0 for the Contains test, so uncategorised rows
                // match only when the category list contains 0.
                goodFactorViews = _unitOfWork.WhDocDRepository.GetGoodFactorsView(x => x.MDate >= date1 && x.MDate <= date2 &&
                                                                                       x.WhDocType == 21 &&
                                                                                       goodCategoryId.Contains(x.CategoryID ?? 0)).GroupBy(x => x.PersonID);
            }
            else if (goodCategoryId.Count == 0 && goodId != 0)
            {
                goodFactorViews = _unitOfWork.WhDocDRepository.GetGoodFactorsView(x => x.MDate >= date1 && x.MDate <= date2 &&
                                                                                       x.WhDocType == 21 &&
                                                                                       x.ID == goodId).GroupBy(x => x.PersonID);
            }
            else if (goodCategoryId.Count != 0 && goodId != 0)
            {
                goodFactorViews = _unitOfWork.WhDocDRepository.GetGoodFactorsView(x => x.MDate >= date1 && x.MDate <= date2 &&
                                                                                       x.WhDocType == 21 &&
                                                                                       goodCategoryId.Contains(x.CategoryID ?? 0) &&
                                                                                       x.ID == goodId).GroupBy(x => x.PersonID);
            }
            else
            {
                goodFactorViews = _unitOfWork.WhDocDRepository.GetGoodFactorsView(x => x.MDate >= date1 && x.MDate <= date2 &&
                                                                                       x.WhDocType == 21).GroupBy(x => x.PersonID);
            }


            // Each person group gives ItemsCount as the sum of CalculatedOutputValue, TotalPrice
            // as the sum of SumFactorsPayablePrice, and FactorsCount as the sum of FactorsCount.
            // Code and name come from the group's first row.
            foreach (var gf in goodFactorViews)
            {
                list.Add(new WhDocDModel
                {
                    PersonID = gf.First().PersonID,
                    PersonCode = gf.First().PersonCode,
                    PersonName = gf.First().PersonName,
                    ItemsCount = (double)gf.Sum(x => x.CalculatedOutputValue),
                    TotalPrice = gf.Sum(x => x.SumFactorsPayablePrice),
                    FactorsCount = (double)gf.Sum(x => x.FactorsCount)
                });
            }
            decimal.TryParse(Tools.CurrencyToString(text), out decimal decimalparsetext);
            var p = typeof(WhDocDModel).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    list = list.Where(x => x.PersonCode.Contains(text) || x.PersonName.Contains(text) || x.ItemsCount == (double)decimalparsetext ||
                                            x.TotalPrice == decimalparsetext).ToList();
                    break;
                default:
                    list = FilterData<WhDocDModel>.Filter(stringOrNumeric, sc, nc, list, p, text, between1, between2, date1, date2).ToList();
                    break;
            }
            // Sorting by TotalPrice, largest first, happens after filtering, so every branch of
            // the switch returns rows in that order.
            return list.OrderByDescending(x => x.TotalPrice).ToList();
        }
        /// <summary>
        /// The GetGoodFactorsView overload builds GoodSaleByCategoryModel rows for the whole-day
        /// range, category list and branch. The switch then filters them by the usual field
        /// convention.
        /// </summary>
        public List<GoodSaleByCategoryModel> GetGoodSalesByCategory(StringOrNumeric stringOrNumeric, string fieldName, int condition,
            string text, string between1, string between2, DateTime time1, DateTime time2, List<int> categoryId, int branchId)
        {
            var sc = (StringSearch)condition;
            var nc = (NumericSearch)condition;
            var date1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var date2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            var list = _unitOfWork.WhDocDRepository.GetGoodFactorsView(date1, date2, categoryId, branchId).ToList();
            decimal totalSum = list.Sum(x => x.TotalPrice);
            var p = typeof(GoodSaleByCategoryModel).GetProperty(fieldName);
            decimal.TryParse(Tools.CurrencyToString(text), out decimal decimalparsetext);
            switch (fieldName)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    list = list.Where(x => x.GoodCode.Contains(text) || x.GoodName.Contains(text) ||
                                           x.CalculatedOutputValue == (double)decimalparsetext ||
                                           x.TotalPrice == decimalparsetext ||
                                           x.FactorsCount == (double)decimalparsetext).ToList();
                    break;
                default:
                    list = FilterData<GoodSaleByCategoryModel>.Filter(stringOrNumeric, sc, nc, list, p, text, between1, between2, date1, date2).ToList();
                    break;
            }
            return list;
        }
        /// <summary>
        /// Runs one query per DocID of the given people, restricted to the financial year. Headers
        /// with ID 0 are excluded, and a DocID that appears twice yields its lines twice.
        /// </summary>
        public List<WhDocDModel> GetWhDocDForAccountBook(List<PersonModel> personForGrids, int financial)
        {
            List<WhDocDModel> listWhDocDModel = new List<WhDocDModel>();
            foreach (var item in personForGrids.Select(x => x.DocID))
            {
                List<WhDocD> whds = _unitOfWork.WhDocDRepository.Get(x => x.WhDocH_ID != 0 && x.WhDocH_ID == item && x.FinancialYear_ID == financial).ToList();
                foreach (var WhD in whds)
                {
                    listWhDocDModel.Add(
                       new WhDocDModel
                       {
                           WhDocHID = WhD.WhDocH_ID,
                           GoodName = WhD.Good?.RowName ?? "",
                           Quantity = (WhD.WhDocH.Fix_WhDocType2_ID == 1 || WhD.WhDocH.Fix_WhDocType2_ID == 2) ? WhD.CalculatedInputValue : WhD.CalculatedOutputValue,
                           TotalPrice = WhD.TotalPrice,
                           UnitPrice = WhD.UnitPrice

                       }
                        );
                }

            }
            return listWhDocDModel;
        }

        #endregion
        #region methodes


        /// <summary>
        /// The unit of work is held for the object's lifetime, and every query and save in the
        /// class goes through it.
        /// </summary>
        public WhDocDBLL(UnitOfWork unitOfWork)
        {
            this._unitOfWork = unitOfWork;
        }

        /// <summary>
        /// Returns Repeat without inserting when a line with the same RowID already exists.
        /// Otherwise it gives the line a new Guid, inserts it, and maps Save's result to Success or
        /// Error.
        /// </summary>
        public DBChangesEnum InsertWhDocD(WhDocD whDocD)
        {
            if (_unitOfWork.WhDocDRepository.Exist(x => x.RowID == whDocD.RowID))
            {
                return DBChangesEnum.Repeat;
            }
            whDocD.UniqueIdentifierValue = Guid.NewGuid();
            _unitOfWork.WhDocDRepository.Insert(whDocD);
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        #endregion


        /// <summary>
        /// Rebuilds GoodModel rows from the lines of one header for editing, in load order, with
        /// Index numbered from 1. Nullable discounts and purchase price become 0, and Serial is
        /// always blank.
        /// </summary>
        public List<GoodModel> GetWhDocDForEdit(int whDocHId)
        {

            var list = new List<GoodModel>();
            var whdocDs = _unitOfWork.WhDocDRepository.Get(x => x.WhDocH_ID == whDocHId);
            foreach (var item in whdocDs)
            {
                // mainUnit is the good's own MeasureUnit RowID (0 when the good has none), and
                // defaultUnit is the line's MeasureUnit_ID (0 when null). Both feed
                // GetTransformRatio below.
                var mainUnit = item.Good.MeasureUnit?.RowID ?? 0;
                var defaultUnit = item.MeasureUnit_ID ?? 0;

                // Amount is InputValue when the header's Fix_WhDocType1_ID is 1 or its
                // Fix_WhDocType2_ID is 2, and OutputValue otherwise. TransformRatio is looked up
                // only for goods with Fix_GoodType_ID 1; other goods get 1.
                list.Add(new GoodModel
                {
                    ID = item.Good_ID,
                    ProductBarcode = item.Good.RowCode,
                    ProductName = item.Good.RowName,
                    SmallestUnit = item.Good.MeasureUnit?.RowName ?? "",
                    MainUnitID = mainUnit,
                    DefaultUnit = item.MeasureUnit?.RowName ?? "",
                    DefaultUnitID = defaultUnit,
                    UnitPrice = item.UnitPrice,
                    OrderPoint = item.Good.OrderPoint,
                    Description = item.RowDesc,
                    SumTotalPrice = item.TotalPrice,
                    DiscountPercent = item.DiscountPercent,
                    DiscountAmount = item.DiscountPrice,
                    TaxPercent = item.TaxPercent,
                    TaxAmount = item.TaxPrice,
                    Amount = (item.WhDocH.Fix_WhDocType1_ID == 1 || item.WhDocH.Fix_WhDocType2_ID == 2)
                    ? item.InputValue : item.OutputValue,
                    Serial = "",
                    Index = list.Count > 0 ? list.Select(x => x.Index).Max() + 1 : 1,
                    TransformRatio = item.Good.Fix_GoodType_ID == 1 ? GetTransformRatio(item.Good_ID, mainUnit, defaultUnit) : 1,
                    SellUnitPrice = item.SaleUnitPrice,
                    PurchasePrice = item.PurchaseUnitPrice.GetValueOrDefault(),
                    Discount1Percent = item.Discount1Percent.GetValueOrDefault(),
                    Discount1Price = item.Discount1Price.GetValueOrDefault(),
                    Discount2Percent = item.Discount2Percent.GetValueOrDefault(),
                    Discount2Price = item.Discount2Price.GetValueOrDefault(),
                    ServiceProvider = item.Person?.RowName,
                    ServiceProvider_ID = item.Person?.RowID
                });
            }
            return list.ToList();
        }
        /// <summary>
        /// Returns 1 without a query when the two unit IDs are equal. Otherwise it returns the
        /// TransformRatio of the first GoodMeasureUnit row for that good and unit.
        /// </summary>
        public double GetTransformRatio(int goodId, int mainUnitId, int defaultUnitId)
        {
            if (mainUnitId == defaultUnitId)
            {
                return 1;
            }
            var value = _unitOfWork.GoodMeasureUnitRepository.Get(x => x.Good_ID == goodId && x.MeasureUnit_ID == defaultUnitId).FirstOrDefault();
            return value.TransformRatio;
        }

        /// <summary>
        /// Lists the lines of one header with any quantities already returned subtracted, so only
        /// lines that still have something left to return remain.
        /// </summary>
        public List<GoodModel> GetWhdocDForReturnGood(int whDocHId)
        {
            var mainList = new List<GoodModel>();
            var whDocD = _unitOfWork.WhDocDRepository.GetByWhDoHId(whDocHId);
            var whd = _unitOfWork.WhDocHRepository.GetById(whDocHId);
            // Finds the link rows whose docnofactor text equals this header's DocNo written as a
            // string. Each link row names one return document number in docnoretfactor.
            var factorsList = _unitOfWork.TableRGFactorRepository.Get(x => x.docnofactor == whd.DocNo.ToString()).ToList();
            var whdlist = new List<WhDocH>();
            foreach (var item in factorsList)
            {
                // docnoretfactor must be numeric text, since long.Parse throws on anything else.
                long number = long.Parse(item.docnoretfactor);
                // Only type-2 headers with that number count as returns. A number whose header is
                // not found, such as a deleted return, is skipped.
                var returnWhDocH = _unitOfWork.WhDocHRepository.Get(x => x.DocNo == number && x.Fix_WhDocType2_ID == 2).FirstOrDefault();
                if (returnWhDocH != null)
                    whdlist.Add(returnWhDocH);
            }

            var whdds = new List<WhDocD>();
            // whdds collects the lines of every return header that was found, across all the
            // returns of this document.
            whdds.AddRange(whdlist.SelectMany(x => x.WhDocD));

            foreach (var item in whDocD)
            {
                // The line's ratio is 1 when its unit is the good's main unit. Otherwise it is
                // read from the GoodMeasureUnit row for the good and unit.
                double transform = (item.Main_MeasureUnit_ID == item.MeasureUnit_ID) ? 1 : _unitOfWork.GoodMeasureUnitRepository.Get(x => x.Good_ID == item.Good_ID && x.MeasureUnit_ID == item.MeasureUnit_ID).FirstOrDefault().TransformRatio;
                // Sums InputValue over return lines with the same good and unit, so several
                // partial returns of one line add up.
                var item_minus = whdds.Where(x => x.Good_ID == item.Good_ID && x.MeasureUnit_ID == item.MeasureUnit_ID).Sum(x => x.InputValue);
                // The remaining total is the remaining quantity times the unit price, minus the
                // line's whole DiscountPrice, plus its whole TaxPrice. Example: output 10,
                // returned 4, unit price 5, discount 2 and tax 1 give (6 × 5) − 2 + 1 = 29.
                decimal? bt = ((decimal)(item.OutputValue - item_minus) * item.UnitPrice) - item.DiscountPrice + item.TaxPrice;
                mainList.Add(new GoodModel
                {
                    ID = item.Good_ID,
                    ProductBarcode = item.Good.RowCode,
                    ProductName = item.Good.RowName,
                    SmallestUnit = item.Good.MeasureUnit?.RowName ?? "",
                    MainUnitID = item.Good.MeasureUnit?.RowID ?? 0,
                    DefaultUnit = item.MeasureUnit?.RowName ?? "",
                    DefaultUnitID = item.MeasureUnit_ID,
                    UnitPrice = item.UnitPrice,
                    OrderPoint = item.Good.OrderPoint,
                    Description = item.RowDesc,
                    SumTotalPrice = bt,
                    DiscountPercent = item.DiscountPercent,
                    DiscountAmount = item.DiscountPrice,
                    TaxPercent = item.TaxPercent,
                    TaxAmount = item.TaxPrice,
                    Amount = (item.OutputValue - (double)item_minus),
                    Serial = "",
                    Index = mainList.Count > 0 ? mainList.Select(x => x.Index).Max() + 1 : 1,
                    TransformRatio = transform
                });
            }
            // Lines whose remaining Amount is exactly 0, meaning fully returned, are dropped.
            // Negative remainders are kept.
            var listt = mainList.Where(x => x.Amount != 0).ToList();
            return listt;
        }
    }
}
