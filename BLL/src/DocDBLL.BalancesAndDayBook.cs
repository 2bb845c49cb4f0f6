/*
 * Builds DocDModel report rows for three views: ledger-account balances, one voucher's lines, and
 * day-book listings, either plain or accumulated by period. Each listing method loads rows through
 * the unit of work's repositories and shapes them into DocDModel. It then narrows them by field
 * name: "ShowAll" keeps every row, "AllRows" does a text search plus an amount match when the text
 * parses as a number, and any other name goes to FilterData with that property found by
 * reflection. The condition integer is cast to both StringSearch and NumericSearch, and both casts
 * are handed to FilterData together with stringOrNumeric.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BLL
{
    public partial class DocDBLL
    {
        /// <summary>
        /// Returns one row per second-level account of type acc2Type with its remainder split into
        /// debit (BedPrice) or credit (BesPrice). Remainders are joined on Acc2RowID to the entity
        /// list that the type code selects. The inner join drops remainders with no matching
        /// entity. A type code not handled by the switch leaves the list empty before filtering.
        /// </summary>
        public List<DocDModel> GetDocDForLedgerAccountsBalances(StringOrNumeric stringOrNumeric, string fieldName, int condition
            , string text, string between1, string between2, byte acc2Type, int financial)
        {
            // The same integer is read as both enums; FilterData receives both and gets
            // stringOrNumeric alongside them.
            var stringSearch = (StringSearch)condition;
            var numericSearch = (NumericSearch)condition;
            decimal module;
            var Docds = new List<DocDModel>();
            // Remainders for the chosen account type and financial year are listed once and then
            // used by whichever case runs.
            var moeins = _unitOfWork.DocDRepository.GetAccountsRemainders2((short)acc2Type, financial).ToList();
            switch (acc2Type)
            {
                #region Person
                case 1:
                    // RowID is converted to Int64 so it can equal Acc2RowID in the join. Example:
                    // a remainder of 150 gives BedPrice 150 and BesPrice 0. A remainder of -40
                    // gives BedPrice 0 and BesPrice 40. A remainder of 0 gives 0 on both sides.
                    Docds.AddRange(moeins.Join(_unitOfWork.PersonRepository.Get(null, null, "")
                        , x => x.Acc2RowID, x => Convert.ToInt64(x.RowID), (d, p) => new DocDModel
                        {
                            AccountName = (p.RowName),
                            AccountCode = (p.RowCode),
                            BedPrice = d.Remainder > 0 ? d.Remainder : 0,
                            BesPrice = d.Remainder < 0 ? Math.Abs(d.Remainder) : 0
                        }));
                    break;
                #endregion
                #region Bank
                case 2:
                    Docds.AddRange(moeins.Join(_unitOfWork.BankAccountRepository.Get(null, null, "")
                        , x => x.Acc2RowID, x => Convert.ToInt64(x.RowID), (d, b) => new DocDModel
                        {
                            AccountName = (b.RowName),
                            AccountCode = (b.RowCode),
                            BedPrice = d.Remainder > 0 ? d.Remainder : 0,
                            BesPrice = d.Remainder < 0 ? Math.Abs(d.Remainder) : 0,
                        }));
                    break;
                #endregion
                #region Coffer
                case 3:
                    // For coffers, as for types 4, 5 and 6 below, AccountCode is filled from
                    // RowName, so the code and name columns carry the same text.
                    Docds.AddRange(moeins.Join(_unitOfWork.CofferRepository.Get(null, null, "")
                        , x => x.Acc2RowID, x => Convert.ToInt64(x.RowID), (d, c) => new DocDModel
                        {
                            AccountName = (c.RowName),
                            AccountCode = (c.RowName),
                            BedPrice = d.Remainder > 0 ? d.Remainder : 0,
                            BesPrice = d.Remainder < 0 ? Math.Abs(d.Remainder) : 0,
                        }));
                    break;
                #endregion
                #region Cost
                case 4:
                    // Expense types are joined exactly like coffers, with the name also used as
                    // the code.
                    Docds.AddRange(moeins.Join(_unitOfWork.ExpenseTypeRepository.Get(null, null, "")
                        , x => x.Acc2RowID, x => Convert.ToInt64(x.RowID), (d, e) => new DocDModel
                        {
                            AccountName = (e.RowName),
                            AccountCode = (e.RowName),
                            BedPrice = d.Remainder > 0 ? d.Remainder : 0,
                            BesPrice = d.Remainder < 0 ? Math.Abs(d.Remainder) : 0,
                        }));
                    break;
                #endregion
                #region Treasury
                case 5:
                    Docds.AddRange(moeins.Join(_unitOfWork.TreasuryRepository.Get(null, null, "")
                        , x => x.Acc2RowID, x => Convert.ToInt64(x.RowID), (d, t) => new DocDModel
                        {
                            AccountName = (t.RowName),
                            AccountCode = (t.RowName),
                            BedPrice = d.Remainder > 0 ? d.Remainder : 0,
                            BesPrice = d.Remainder < 0 ? Math.Abs(d.Remainder) : 0,
                        }));
                    break;
                #endregion
                #region Receiv
                case 6:
                    // Type 6 joins income types with the same remainder split as the other cases.
                    Docds.AddRange(moeins.Join(_unitOfWork.IncomeTypeRepository.Get(null, null, "")
                        , x => x.Acc2RowID, x => Convert.ToInt64(x.RowID), (d, e) => new DocDModel
                        {
                            AccountName = (e.RowName),
                            AccountCode = (e.RowName),
                            BedPrice = d.Remainder > 0 ? d.Remainder : 0,
                            BesPrice = d.Remainder < 0 ? Math.Abs(d.Remainder) : 0,
                        }));
                    break;
                #endregion
                #region Wealth
                case 10:

                    // Wealth has no entity list to join, so only the first remainder row becomes a
                    // single row with a fixed label. Any further remainder rows are not added.
                    var wealth = moeins.Select(x => new DocDModel()
                    {
                        AccountName = "اموال",
                        AccountCode = "اموال",
                        BedPrice = x.Remainder > 0 ? x.Remainder : 0,
                        BesPrice = x.Remainder < 0 ? Math.Abs(x.Remainder) : 0,
                    }).FirstOrDefault();

                    // When there are no remainders, FirstOrDefault yields null and nothing is
                    // added.
                    if (wealth != null)
                        Docds.Add(wealth);


                    break;
                #endregion

            }

            // The amount is only compared in an "AllRows" search when text parses as a number.
            var isNumber = Decimal.TryParse(DBAL.Tools.CurrencyToString(text), out module);
            // propertyInfo is read only in the default branch. A field name matching no public
            // DocDModel property yields null here.
            PropertyInfo propertyInfo = typeof(DocDModel).GetProperty(fieldName);
            switch (fieldName)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // This search matches text against AccountCode and AccountName only, using
                    // case-sensitive Contains. Example: text "abc" fails to parse, so only the two
                    // string tests can keep a row. An amount such as BedPrice 500 is matched only
                    // when the text parses to exactly 500.
                    Docds = Docds.Where(x => x.AccountCode.Contains(text)
                            || x.AccountName.Contains(text)
                            || (isNumber && x.BedPrice == module)
                            || (isNumber && x.BesPrice == module)).ToList();
                    break;
                default:
                    // FilterData gets the already shaped list, so string and numeric conditions
                    // apply to the DocDModel values, including the split debit and credit amounts.
                    Docds = FilterData<DocDModel>.Filter(stringOrNumeric, stringSearch, numericSearch, Docds, propertyInfo, text, between1, between2);
                    break;
            }
            return Docds;
        }

        /// <summary>
        /// Returns the lines of one voucher with account names and codes resolved per line. Any
        /// exception, including a line with a null Fix_Acc2Type_ID, is passed to the caller rather
        /// than returning the lines gathered so far.
        /// </summary>
        public List<DocDModel> GetAccountingDocumentsDetails(int docHId)
        {
            List<DocDModel> result = new List<DocDModel>();
            try
            {
                // Lines are selected by their voucher header id.
                var DocDs = _unitOfWork.DocDRepository.Get(x => x.DocH_ID == docHId, null, "");
                // The query is listed before the loop. Each line then resolves its code and name
                // through GetAcc2RowCode and GetAcc2RowName using its own account type id.
                foreach (DocD item in DocDs.ToList())
                {
                    // TotalAccount and AccountLedgerType come from the line's related Fix_Acc1 and
                    // Fix_Acc2Type names, while the amounts and description are copied straight
                    // from the line.
                    result.Add(new DocDModel
                    {
                        TotalAccount = item.Fix_Acc1.RowName,
                        AccountLedgerType = item.Fix_Acc2Type.RowName,
                        AccountCode = this.GetAcc2RowCode(item.Acc2RowID, item.Fix_Acc2Type_ID.Value),
                        AccountName = GetAcc2RowName(item.Acc2RowID, item.Fix_Acc2Type_ID.Value),
                        BedPrice = item.BedPrice,
                        BesPrice = item.BesPrice,
                        Description = item.RowDesc,
                    });
                }
            }
            catch { throw; }
            // An id with no lines returns an empty list.
            return result;
        }

        /// <summary>
        /// Lists day-book rows whose documents fall between two dates inside the given financial
        /// year, then applies the shared field filter.
        /// </summary>
        public List<DocDModel> GetDocDForDayBook(StringOrNumeric stringOrNumeric, string field, int condition
            , string text, string between1, string between2
            , DateTime time1, DateTime time2, DateTime? financialYearStart, DateTime? financialYearEnd)
        {
            var st_stringSearch = (StringSearch)condition;
            var st_numericSearch = (NumericSearch)condition;

            // Both ranges are widened to whole days. Example: time1 at 14:30 becomes 00:00:00 that
            // day, and time2 becomes 23:59:59, so every document on the end day is included. Both
            // financial-year values must be non-null, because reading Value on a null DateTime?
            // throws InvalidOperationException.
            var doc1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var doc2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            var financialStart = new DateTime(financialYearStart.Value.Year, financialYearStart.Value.Month, financialYearStart.Value.Day, 0, 0, 0);
            var financialEnd = new DateTime(financialYearEnd.Value.Year, financialYearEnd.Value.Month, financialYearEnd.Value.Day, 23, 59, 59);
            decimal module;
            // As in the balances report, amounts take part in an "AllRows" search only when the
            // text parses as a decimal.
            var isNumber = decimal.TryParse(DBAL.Tools.CurrencyToString(text), out module);
            PropertyInfo propertyInfo = typeof(DocDModel).GetProperty(field);
            // The repository returns a sequence. The Where below composes on it and runs only when
            // ToList is called at the end.
            var Docds = _unitOfWork.DocDRepository.GetDocDForDayBook(doc1, doc2, financialStart, financialEnd);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // Unlike the balances report, this search looks in TotalAccount and
                    // AccountLedgerType rather than in account code or name.
                    Docds = Docds.Where(x => x.TotalAccount.Contains(text)
                            || x.AccountLedgerType.Contains(text)
                            || (isNumber && x.BedPrice == module)
                            || (isNumber && x.BesPrice == module));
                    break;
                default:
                    Docds = FilterData<DocDModel>.Filter(stringOrNumeric, st_stringSearch, st_numericSearch, Docds, propertyInfo, text, between1, between2);
                    break;
            }
            // ToList runs the query and any filter once and hands the caller a concrete list.
            return Docds.ToList();
        }

        /// <summary>
        /// Same date widening and field filtering as GetDocDForDayBook, but the rows come from an
        /// accumulated query grouped by the period dateSearchTypes selects.
        /// </summary>
        public List<DocDModel> GetDayBookAccumulative(StringOrNumeric stringOrNumeric, string field, int condition
            , string text, string between1, string between2
            , DateTime time1, DateTime time2, DateTime? financialYearStart, DateTime? financialYearEnd, DateSearchTypes dateSearchTypes)
        {
            var st_stringSearch = (StringSearch)condition;
            var st_numericSearch = (NumericSearch)condition;

            var doc1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var doc2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            var financialStart = new DateTime(financialYearStart.Value.Year, financialYearStart.Value.Month, financialYearStart.Value.Day, 0, 0, 0);
            var financialEnd = new DateTime(financialYearEnd.Value.Year, financialYearEnd.Value.Month, financialYearEnd.Value.Day, 23, 59, 59);
            IEnumerable<DocDModel> Docds;
            // Monthly and Yearly choose their own queries. Any other value, including a daily
            // type, uses the daily accumulation.
            switch (dateSearchTypes)
            {
                case DateSearchTypes.Monthly:
                    Docds = _unitOfWork.DocDRepository.GetMonthlyDayBookAccumulative(doc1, doc2, financialStart, financialEnd);
                    break;
                case DateSearchTypes.Yearly:
                    Docds = _unitOfWork.DocDRepository.GetYearlyDayBookAccumulative(doc1, doc2, financialStart, financialEnd);
                    break;
                default:
                    Docds = _unitOfWork.DocDRepository.GetDailyDayBookAccumulative(doc1, doc2, financialStart, financialEnd);
                    break;
            }
            decimal module;
            // Parsing happens after the period query is chosen but before filtering, so the result
            // is ready when the "AllRows" branch reads it.
            var isNumber = decimal.TryParse(DBAL.Tools.CurrencyToString(text), out module);
            PropertyInfo propertyInfo = typeof(DocDModel).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // The "AllRows" search matches the accumulated rows on the same fields and
                    // amounts as the plain day book.
                    Docds = Docds.Where(x => x.TotalAccount.Contains(text)
                            || x.AccountLedgerType.Contains(text)
                            || (isNumber && x.BedPrice == module)
                            || (isNumber && x.BesPrice == module));
                    break;
                default:
                    // For any other field name, the accumulated rows pass through the same
                    // FilterData step, with the reflected property and both search casts.
                    Docds = FilterData<DocDModel>.Filter(stringOrNumeric, st_stringSearch, st_numericSearch, Docds, propertyInfo, text, between1, between2);
                    break;
            }
            // The deferred period query and filter run here, once, into the returned list.
            return Docds.ToList();
        }
    }
}
