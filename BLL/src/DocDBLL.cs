/*
 * Reads and writes detail rows of accounting documents through one shared unit of work, and builds
 * per-account reports from them. Inserts stamp a new GUID and save at once. The single delete
 * saves at once too, so each write is committed on its own. The reports group rows by account, sum
 * BedPrice and BesPrice per group, and then narrow the list in memory by fieldName: a pass-through
 * name, an "AllRows" match against every column, or FilterData<DocDModel>.Filter on the property
 * named by fieldName.
 */
using DBAL;
using System;
using System.Collections.Generic;
using System.Linq;
using Models;
using System.Reflection;
using System.Linq.Expressions;
using System.Globalization;
using System.Data.SqlClient;
using System.Management;

namespace BLL
{
    public partial class DocDBLL
    {
        /// <summary>
        /// Every method reads and writes through this instance. A false from its Save call becomes
        /// DBChangesEnum.Error in each write method.
        /// </summary>
        UnitOfWork _unitOfWork;

        public DocDBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        /// <summary>
        /// Any UniqueIdentifierValue the caller set is overwritten with a new GUID before the row
        /// is inserted.
        /// </summary>
        public DBChangesEnum InsertDocD(DocD docD)
        {
            docD.UniqueIdentifierValue = Guid.NewGuid();
            _unitOfWork.DocDRepository.Insert(docD);
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }


        /// <summary>
        /// Same insert-and-save pattern as InsertDocD, for a cash payment header.
        /// </summary>
        public DBChangesEnum InsertWhDocHCashPayment(WhDocHCashPayment WDH)
        {
            WDH.UniqueIdentifierValue = Guid.NewGuid();
            _unitOfWork.WhDocHCashPaymentRepository.Insert(WDH);
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        /// <summary>
        /// Removes every detail row that GetDocDByDocHId returns for the header. When none exist,
        /// an empty range is passed and Save still runs.
        /// </summary>
        public DBChangesEnum DeleteDocD(int docHId)
        {
            var docDs = _unitOfWork.DocDRepository.GetDocDByDocHId(docHId);
            _unitOfWork.DocDRepository.DeleteRange(docDs);
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        public List<DocD> GetDocD(int DocHId)
        {
            return _unitOfWork.DocDRepository.Get(x => x.DocH_ID == DocHId).ToList();
        }

        /// <summary>
        /// Selects rows by the literal ids 7 (Fix_Acc1_ID) and 3 (Fix_Acc2Type_ID) and applies no
        /// other filter.
        /// </summary>
        public List<DocD> GetDocDForCheckCloseCoffer()
        {
            return _unitOfWork.DocDRepository.Get(x => x.Fix_Acc1_ID == 7 && x.Fix_Acc2Type_ID == 3).ToList();
        }

        /// <summary>
        /// Groups the rows of the chosen financial year whose header MDate falls in the day range
        /// by Fix_Acc1. Each group yields one model named after that account, with the sums of
        /// BedPrice and BesPrice as turnovers.
        /// </summary>
        public List<DocDModel> GetTotalAccountTurnover(StringOrNumeric stringOrNumeric,
           string fieldName, int condition, string text, string between1, string between2, DateTime time1, DateTime time2,int financial)
        {
            // The single condition code is cast to both enums, and both are handed to Filter
            // together with stringOrNumeric.
            var Stringcondition = (StringSearch)condition;
            var Numericcondition = (NumericSearch)condition;
            // Widens the range to whole days with both ends inclusive. For example, time1 = 5
            // March 14:30 gives 5 March 00:00:00, and time2 = 7 March 09:00 gives 7 March
            // 23:59:59.
            var dt1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var dt2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);

            var result = _unitOfWork.DocDRepository.Get(x => x.DocH.MDate >= dt1 && x.DocH.MDate <= dt2 && x.DocH.FinancialYear_ID== financial).GroupBy(x => x.Fix_Acc1).Select(x => new DocDModel
            {
                AccountName = x.Select(y => y.Fix_Acc1.RowName).First(),
                BedTurnover = x.Sum(y => y.BedPrice),
                BesTurnover = x.Sum(y => y.BesPrice)
            }).ToList();


            // Each value stays null unless its string parses. NumberStyles.AllowThousands alone
            // permits group separators but no decimal point, sign or surrounding spaces. So
            // "1,250" becomes 1250 where the installed UI culture groups with commas, while "12.5"
            // or "-3" leaves the value null. A null string also fails to parse.
            decimal? intText = null;
            decimal? intBetween1 = null;
            decimal? intBetween2 = null;

            decimal number;
            if (decimal.TryParse(text, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out number))
                intText = number;

            decimal number2;
            if (decimal.TryParse(between1, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out number2))
                intBetween1 = number2;

            decimal number3;
            if (decimal.TryParse(between2, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out number3))
                intBetween2 = number3;

            // GetProperty returns null for names DocDModel lacks, such as "All" or "AllRows". The
            // property is only used in the default branch.
            var targetProperty = typeof(DocDModel).GetProperty(fieldName);
            switch (fieldName)
            {
                case "All":
                    break;
                case "AllRows":
                    // Keeps a row if its name contains the raw text or either turnover equals the
                    // parsed number; intText is null when text did not parse.
                    result = result.Where(x => x.AccountName.Contains(text) ||
                    x.BedTurnover == intText || x.BesTurnover == intText
                   ).ToList();
                    break;
                default:
                    result = FilterData<DocDModel>.Filter(stringOrNumeric, Stringcondition, Numericcondition, result,
                        targetProperty, text, between1, between2);
                    break;
            }
            return result;
        }

        /// <summary>
        /// Uses every row of the financial year with no date limit, grouped by Fix_Acc1, and nets
        /// each account onto one side.
        /// </summary>
        public List<DocDModel> GetTotalAccountBalances(StringOrNumeric stringOrNumeric,
          string fieldName, int condition, string text, string between1, string between2,int financial)
        {
            var Stringcondition = (StringSearch)condition;
            var Numericcondition = (NumericSearch)condition;
            var result = new List<DocDModel>();

            var resultTemp = _unitOfWork.DocDRepository.Get(x=>x.DocH.FinancialYear_ID==financial)
                .GroupBy(x => x.Fix_Acc1);
            foreach (var rowTemp in resultTemp)
            {
                // For example, bed 500 and bes 200 give BedPrice 300 and BesPrice 0. When bed and
                // bes are equal, both come out as 0.
                var bed = rowTemp.Sum(x => x.BedPrice);
                var bes = rowTemp.Sum(x => x.BesPrice);
                result.Add(new DocDModel
                {
                    AccountName = rowTemp.Select(x => x.Fix_Acc1.RowName).First(),
                    BedPrice = bed > bes ? bed - bes : 0,
                    BesPrice = bes > bed ? bes - bed : 0,
                });
            }


            decimal? intText = null;
            decimal? intBetween1 = null;
            decimal? intBetween2 = null;

            decimal number;
            if (decimal.TryParse(text, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out number))
                intText = number;

            decimal number2;
            if (decimal.TryParse(between1, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out number2))
                intBetween1 = number2;

            decimal number3;
            if (decimal.TryParse(between2, NumberStyles.AllowThousands, CultureInfo.InstalledUICulture, out number3))
                intBetween2 = number3;

            var targetProperty = typeof(DocDModel).GetProperty(fieldName);
            switch (fieldName)
            {
                case "All":
                    break;
                case "AllRows":
                    // Same "AllRows" rule as in the turnover report, applied to the netted
                    // BedPrice and BesPrice.
                    result = result.Where(x => x.AccountName.Contains(text) ||
                    x.BedPrice == intText || x.BesPrice == intText
                   ).ToList();
                    break;
                default:
                    result = FilterData<DocDModel>.Filter(stringOrNumeric, Stringcondition, Numericcondition,
                        result, targetProperty, text, between1, between2);
                    break;
            }
            return result;
        }


        /// <summary>
        /// Restricts rows to one Fix_Acc2Type_ID, a day range and a financial year, and groups them
        /// by Acc2RowID. acc2Type then chooses which table supplies each group's name and code.
        /// </summary>
        public List<DocDModel> GetDocDForTotalLedgerAccountsTurnover(StringOrNumeric stringOrNumeric, 
            string fieldName, int condition, string text, string between1, string between2,
            DateTime time1, DateTime time2, byte acc2Type,int financial)
        {
            var Stringcondition = (StringSearch)condition;
            var Numericcondition = (NumericSearch)condition;
            var dt1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var dt2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            List<DocDModel> result = new List<DocDModel>();

            // The grouped query is shared by all cases. Only the joined table and the output
            // labels differ between them.
            var docDs = _unitOfWork.DocDRepository.Get(x => x.DocH.MDate >= dt1 && x.DocH.MDate <= dt2 && x.Fix_Acc2Type_ID == acc2Type && x.DocH.FinancialYear_ID == financial).GroupBy(x => x.Acc2RowID);
            switch (acc2Type)
            {
                case 1:
                    // RowID is cast to long? so it matches the nullable group key. The inner join
                    // drops groups with no matching row, and the Where drops accounts whose sums
                    // are both zero or less.
                    result = _unitOfWork.PersonRepository.Get().Join(docDs, x => (long?)x.RowID,
                        x => x.Key, (person, docD) => new DocDModel
                        {
                            AccountName = person.RowName,
                            AccountCode = person.RowCode,
                            BedTurnover = docD.Sum(x => x.BedPrice),
                            BesTurnover = docD.Sum(x => x.BesPrice)
                        }).Where(x => x.BedTurnover > 0 || x.BesTurnover > 0).ToList();
                    break;
                case 2:
                    result = _unitOfWork.BankAccountRepository.Get().Join(docDs, x => (long?)x.RowID,
                        x => x.Key, (bank, docD) => new DocDModel
                        {
                            AccountName = bank.RowName,
                            AccountCode = bank.RowCode,
                            BedTurnover = docD.Sum(x => x.BedPrice),
                            BesTurnover = docD.Sum(x => x.BesPrice)
                        }).Where(x => x.BedTurnover > 0 || x.BesTurnover > 0).ToList();
                    break;
                case 3:
                    result = _unitOfWork.CofferRepository.Get().Join(docDs, x => (long?)x.RowID,
                        x => x.Key, (coffer, docD) => new DocDModel
                        {
                            AccountName = coffer.RowName,
                            AccountCode = coffer.RowName,
                            BedTurnover = docD.Sum(x => x.BedPrice),
                            BesTurnover = docD.Sum(x => x.BesPrice)
                        }).Where(x => x.BedTurnover > 0 || x.BesTurnover > 0).ToList();
                    break;
                case 4:
                    result = _unitOfWork.ExpenseTypeRepository.Get().Join(docDs, x => (long?)x.RowID,
                        x => x.Key, (expense, docD) => new DocDModel
                        {
                            AccountName = expense.RowName,
                            AccountCode = expense.RowName,
                            BedTurnover = docD.Sum(x => x.BedPrice),
                            BesTurnover = docD.Sum(x => x.BesPrice)
                        }).Where(x => x.BedTurnover > 0 || x.BesTurnover > 0).ToList();
                    break;
                case 5:
                    result = _unitOfWork.TreasuryRepository.Get().Join(docDs, x => (long?)x.RowID,
                        x => x.Key, (treasury, docD) => new DocDModel
                        {
                            AccountName = treasury.RowName,
                            AccountCode = treasury.RowName,
                            BedTurnover = docD.Sum(x => x.BedPrice),
                            BesTurnover = docD.Sum(x => x.BesPrice)
                        }).Where(x => x.BedTurnover > 0 || x.BesTurnover > 0).ToList();
                    break;
                case 6:
                    result = _unitOfWork.IncomeTypeRepository.Get().Join(docDs, x => (long?)x.RowID,
                       x => x.Key, (income, docD) => new DocDModel
                       {
                           AccountName = income.RowName,
                           AccountCode = income.RowName,
                           BedTurnover = docD.Sum(x => x.BedPrice),
                           BesTurnover = docD.Sum(x => x.BesPrice)
                       }).Where(x => x.BedTurnover > 0 || x.BesTurnover > 0).ToList();
                    break;
                // No table is joined here. Each Acc2RowID group becomes its own row carrying the
                // same fixed name and code, so several groups produce several identically labelled
                // rows.
                case 10:
                    result = docDs.Select(x => new DocDModel
                    {
                        AccountName = "اموال",
                        AccountCode = "اموال",
                        BedTurnover = x.Sum(y => y.BedPrice),
                        BesTurnover = x.Sum(y => y.BesPrice)
                    }).Where(x => x.BedTurnover > 0 || x.BesTurnover > 0).ToList();
                    break;
                // Any other acc2Type leaves result empty, and the filter below then runs on an
                // empty list.
                default:
                    break;
            }



            decimal number;
            // The text is run through Tools.CurrencyToString before parsing. If parsing fails,
            // the AllRows search matches on the account name and code only.
            bool isNumber = decimal.TryParse(Tools.CurrencyToString(text), out number);

            // In this report "ShowAll", not "All", is the name that skips filtering.
            var targetProperty = typeof(DocDModel).GetProperty(fieldName);
            switch (fieldName)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // Unlike the other two reports, the code is searched as well as the name. The
                    // turnovers are compared only when the text parsed.
                    result = result.Where(x => x.AccountName.Contains(text) || x.AccountCode.Contains(text)
                || (isNumber && (x.BedTurnover == number || x.BesTurnover == number))).ToList();
                    break;
                default:
                    // The raw between1 and between2 strings go to Filter unparsed; this method
                    // does no range parsing of its own.
                    result = FilterData<DocDModel>.Filter(stringOrNumeric,
                     Stringcondition, Numericcondition, result, targetProperty, text, between1, between2);
                    break;
            }
            // ToList returns a new list even when result was not filtered.
            return result.ToList();
        }
    }
}
