/*
 * Builds report rows for simple documents. GetSimpleDocForReport reads documents of one type
 * within a date range and financial year, groups them by FDate or by its first seven characters,
 * and totals count and price per group. GetAllSimpleDocForReport takes detail rows from the
 * repository. Both then narrow the rows by field: "ShowAll" keeps everything, "AllRows" matches
 * text against several columns, and any other value is used as a property name for FilterData.
 * GetDebtor and GetCreditor pick a repository by document type ID and return the matching entity's
 * RowName, or an empty string.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DBAL;
using Models;
using System.Linq.Expressions;

namespace BLL
{

    public partial class SimpleDocBLL
    {
        #region Get Data For Report

        public List<SimpleDocModel> GetSimpleDocForReport(StringOrNumeric stringOrNumeric, string field, int condition, string text, string between1, string between2, int simpleDocTypeID, DateTime time1, DateTime time2, bool monthly, int financial)
        {
            // The same integer is cast to both search enums, and FilterData receives both. Which
            // one applies depends on stringOrNumeric.
            StringSearch ss = (StringSearch)condition;
            NumericSearch ns = (NumericSearch)condition;
            // The time of day is dropped from both bounds, so the range starts at midnight of
            // time1 and ends at 23:59:59 of time2. For example, time1 = time2 = any moment of one
            // day gives that whole day.
            var beginDate = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var endDate = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);

            List<SimpleDocModel> queryResult = new List<SimpleDocModel>();

            if (!monthly)
            {
                // The rows are filtered on MDate but grouped on the FDate string, so each distinct
                // FDate value yields one summary row.
                var query =
                    from x in _unitOfWork.SimpleDocRepository.Get(x =>
                        x.Fix_SimpleDocType_ID == simpleDocTypeID && x.MDate >= beginDate &&
                        x.MDate <= endDate && x.FinancialYear_ID == financial)
                    group x by x.FDate
                    into g
                    select g;

                foreach (IGrouping<string, SimpleDoc> result in query)
                {
                    queryResult.Add(new SimpleDocModel
                    {
                        FDate = result.Select(x => x.FDate).FirstOrDefault(),
                        DocumentsCount = result.Count(),
                        DocPrice = result.Sum(x => x.DocPrice)
                    });

                }
            }
            else
            {
                // Groups are keyed on the first seven characters of FDate, so all dates sharing
                // that prefix merge into one row. An FDate shorter than seven characters makes
                // Substring throw.
                var query =
                    from x in _unitOfWork.SimpleDocRepository.Get(x =>
                        x.Fix_SimpleDocType_ID == simpleDocTypeID && x.MDate >= beginDate &&
                        x.MDate <= endDate && x.FinancialYear_ID == financial)
                    group x by x.FDate.Substring(0, 7)
                    into g
                    select g;

                foreach (IGrouping<string, SimpleDoc> result in query)
                {
                    queryResult.Add(new SimpleDocModel
                    {
                        FDate = result.Select(x => x.FDate.Substring(0, 7)).FirstOrDefault(),
                        DocumentsCount = result.Count(),
                        DocPrice = result.Sum(x => x.DocPrice)
                    });

                }
            }

            decimal numButtonText;
            // The TryParse result is ignored, so text that does not parse leaves 0. AllowThousands
            // with the installed UI culture accepts group separators, so "1,250" gives 1250 where
            // the comma is the group separator.
            decimal.TryParse(text, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out numButtonText);

            decimal numBetween1;
            decimal.TryParse(between1, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out numBetween1);

            decimal numBetween2;
            decimal.TryParse(between2, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out numBetween2);

            // GetProperty returns null when field names no public property of SimpleDocModel, as
            // with "ShowAll" or "AllRows". Only the default branch passes it on.
            PropertyInfo enumProperty = typeof(SimpleDocModel).GetProperty(field);

            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // A single text value is matched against the date by substring and against the
                    // count and total by exact numeric equality. If text did not parse, groups
                    // whose count or total is 0 also match.
                    queryResult = queryResult.Where(x =>
                        x.FDate.Contains(text) || x.DocumentsCount == numButtonText || x.DocPrice == numButtonText
                    ).ToList();
                    break;
                default:
                    // Any other field is treated as a property of SimpleDocModel. FilterData
                    // applies the chosen string or numeric condition to it, using the raw text and
                    // between strings and the computed date bounds.
                    queryResult = FilterData<SimpleDocModel>.Filter(stringOrNumeric, ss, ns, queryResult, enumProperty, text, between1, between2, beginDate, endDate);

                    break;
            }
            return queryResult;
        }
        public List<SimpleDocsDetails> GetAllSimpleDocForReport(StringOrNumeric stringOrNumeric, string field, int condition, string text, string between1, string between2, DateTime time1, DateTime time2, int financial)
        {
            StringSearch ss = (StringSearch)condition;
            NumericSearch ns = (NumericSearch)condition;
            var beginDate = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var endDate = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);

            // The repository receives the already widened bounds and the financial year. No
            // document-type filter applies here, unlike the grouped report.
            IEnumerable<SimpleDocsDetails> query = _unitOfWork.SimpleDocRepository.GetSimpleDocsDetails(beginDate, endDate, financial);

            decimal convertedText;
            // The text passes through Tools.CurrencyToString before parsing with the current
            // culture. A failed parse leaves 0, which then matches rows whose DocPrice is 0.
            decimal.TryParse(Tools.CurrencyToString(text), out convertedText);

            PropertyInfo enumProperty = typeof(SimpleDocsDetails).GetProperty(field);

            switch (field)
            {
                case "ShowAll":
                    break;

                case "AllRows":
                    // Nothing is materialized until ToList at the end; the filter then runs in
                    // memory over the rows read. A null Regard or Description counts as no match; a
                    // null Debtor or Creditor would make Contains throw.
                    query = query
                        .Where(x => x.FDate.Contains(text)
                                    || x.DocPrice == convertedText
                                    || x.DocType.Contains(text)
                                    || x.Debtor.Contains(text)
                                    || x.Creditor.Contains(text)
                                    || x.Regard?.Contains(text) == true
                                    || x.Description?.Contains(text) == true);
                    break;
                default:
                    // FilterData receives the unmaterialized sequence, so any filtering it adds is
                    // also deferred until the ToList below.
                    query = FilterData<SimpleDocsDetails>.Filter(stringOrNumeric, ss, ns, query, enumProperty, text, between1, between2, beginDate, endDate);

                    break;
            }

            return query.ToList();
        }
        /// <summary>
        /// Each group of document type IDs maps to the repository that holds the debtor. Type 16
        /// yields a fixed text without a lookup. Unlisted types, and IDs that find no entity, give
        /// an empty string through the ?. and ?? chain.
        /// </summary>
        public string GetDebtor(int simpleDocTypeId, long? debtorId)
        {
            string debtorName = "";
            switch (simpleDocTypeId)
            {
                case 1:
                case 4:
                case 6:
                case 17:
                case 20:

                    // The nullable ID is passed through unchanged. Only a null entity, not a null
                    // ID, is turned into "" here.
                    debtorName = _unitOfWork.CofferRepository.GetById(debtorId)?.RowName ?? "";

                    break;

                case 2:
                case 3:
                case 7:
                case 14:
                case 18:
                case 22:
                case 23:
                case 25:
                case 34:
                case 36:
                case 37:

                    debtorName = _unitOfWork.PersonRepository.GetById(debtorId)?.RowName ?? "";

                    break;

                case 5:
                case 8:
                case 9:
                case 13:
                case 19:
                case 21:
                case 27:

                    debtorName = _unitOfWork.BankAccountRepository.GetById(debtorId)?.RowName ?? "";

                    break;

                case 10:
                case 11:
                case 15:
                case 29:

                    debtorName = _unitOfWork.ExpenseTypeRepository.GetById(debtorId)?.RowName ?? "";

                    break;
                case 16:


                    debtorName = "فروش";
                    break;
                case 26:
                case 28:
                case 32:
                case 33:
                case 35:

                    debtorName = _unitOfWork.TreasuryRepository.GetById(debtorId)?.RowName ?? "";

                    break;
            }
            return debtorName;
        }
        /// <summary>
        /// This follows the same pattern as GetDebtor, but the type-to-repository mapping differs.
        /// For example, type 1 reads its debtor from coffers but its creditor from persons, and
        /// type 38 exists only here. Each case returns directly, and type 15 returns a fixed text.
        /// </summary>
        public string GetCreditor(int simpleDocTypeId, long? creditorId)
        {
            string creditorName = "";
            switch (simpleDocTypeId)
            {
                case 1:
                case 4:
                case 8:
                case 13:
                case 16:
                case 20:
                case 21:
                case 26:
                case 33:
                case 35:
                case 38:


                    return _unitOfWork.PersonRepository.GetById(creditorId)?.RowName ?? "";


                case 2:
                case 3:
                case 5:
                case 10:
                case 17:
                case 22:

                    return _unitOfWork.CofferRepository.GetById(creditorId)?.RowName ?? "";


                case 6:
                case 7:
                case 9:
                case 11:
                case 14:
                case 23:
                case 28:

                    return _unitOfWork.BankAccountRepository.GetById(creditorId)?.RowName ?? "";


                case 15:


                    return "چک";


                case 18:
                case 19:

                    return _unitOfWork.IncomeTypeRepository.GetById(creditorId)?.RowName ?? "";


                case 25:
                case 27:
                case 29:
                case 32:
                case 34:
                case 36:

                    return _unitOfWork.TreasuryRepository.GetById(creditorId)?.RowName ?? "";

                // Types not listed fall through to the initial empty string.
                default:
                    return creditorName;
            }
        }

        #endregion

    }
}
