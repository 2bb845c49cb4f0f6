/*
 * Builds accounting reports from document detail rows (DocD) and warehouse rows through
 * _unitOfWork repositories. The reports are a per-account ledger with an opening balance and a
 * running balance, a six-line profit and loss summary for a date range, point-in-time liquidity
 * totals, a sales total, and per-coffer and per-bank-account debit and credit sums. Each method
 * reads the repositories directly and builds DocDModel rows in memory. No method changes state
 * that another method depends on, so they can be called in any order.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DBAL;
using System.Management;

namespace BLL
{
    public partial class DocDBLL
    {
        #region :: Methods ::

        /// <summary>
        /// Returns null when acc2RowId is missing. Otherwise the first row is the carried-forward
        /// balance from before the range, followed by one row per detail row in the range. Every
        /// row gets a cumulative balance. The list is then filtered by field: "ShowAll" keeps every
        /// row, "AllRows" matches text against several columns, and any other value is treated as a
        /// DocDModel property name and handed to FilterData.
        /// </summary>
        public List<DocDModel> GetDocDForAccountingBook(StringOrNumeric stringOrNumeric, string field, int condition, string text, string between1,
                                  string between2, byte? acc2Type, int? acc2RowId, DateTime time1, DateTime time2, bool showDocDescription,int financial)
        {
            // Both enums come from the same condition integer, because the caller's choice of
            // string or numeric search is only known inside FilterData.
            var selectedString = (StringSearch)condition;
            var selectedInt = (NumericSearch)condition;

            // The range is widened to whole days, from midnight on time1 to 23:59:59 on time2, so
            // any time-of-day on the inputs is ignored.
            DateTime d1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            DateTime d2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            decimal bedPrice = 0, besPrice = 0;
            var result = new List<DocDModel>();
            if (!acc2RowId.HasValue)
                return null;
            // With no acc2Type the opening sums stay zero. The range query below then compares
            // Fix_Acc2Type_ID with null.
            if (acc2Type != null)
            {
                // Sums all debit and credit rows for this account in the same financial year dated
                // strictly before d1. The ifnull wrappers make an account with no earlier rows
                // yield 0 instead of null.
                var accSum = _unitOfWork.DocDRepository.Get_sum_DocD("SELECT {fn ifnull(SUM(bedprice),0)} as Bed,{fn ifnull(SUM(BesPrice),0)} as Bes from DocD inner join doch on docd.doch_ID=docH.rowID where(Fix_Acc2Type_ID =" + acc2Type + " and Acc2RowID = " + acc2RowId + " and doch.mdate <'" + d1.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture) + "' and doch.FinancialYear_ID =" + financial + ")");
                bedPrice = accSum.Bed;
                besPrice = accSum.Bes;
            }
            // Opening row. AccountBalance is the absolute difference, and the sign is carried
            // separately by RemainingType.
            result.Add(new DocDModel
            {
                Date = "",
                DocDescription = "مانده حساب قبلی",
                BedPrice = bedPrice,
                BesPrice = besPrice,
                AccountBalance = Math.Abs(bedPrice - besPrice),
                RemainingType = GetRemainingType(bedPrice, besPrice),
                Description = ""
            });
            var list =
                _unitOfWork.DocDRepository.Get(x => x.Fix_Acc2Type_ID == acc2Type && x.Acc2RowID == acc2RowId && x.DocH.MDate >= d1 && x.DocH.MDate <= d2 && x.DocH.FinancialYear_ID == financial)
                           .OrderBy(x => x.RowID).OrderBy(x=>x.DocH.MDate);
            // bedPrice and besPrice start from the opening sums and keep accumulating, so each row
            // shows the balance up to and including itself. Example: opening debit 500 and credit
            // 200 give 300. A row with credit 400 then gives debit 500 and credit 600, so the
            // balance is 100.
            foreach (var docD in list)
            {
                bedPrice += docD.BedPrice;
                besPrice += docD.BesPrice;
                // The document header description is only copied when showDocDescription is set.
                // Otherwise it is an empty string.
                result.Add(new DocDModel
                {
                    Date = docD.DocH.FDate,
                    DocDescription = docD.RowDesc,
                    BedPrice = docD.BedPrice,
                    BesPrice = docD.BesPrice,
                    AccountBalance = Math.Abs(bedPrice - besPrice),
                    RemainingType = GetRemainingType(bedPrice, besPrice),
                    Description = showDocDescription ? docD.DocH.RowDesc : "",
                    RelateRowID = docD.DocH.RelateRowID,
                    DocHTypeID = (int)docD.DocH.Fix_DocHType_ID,
                    ID = docD.RowID,
                    Color = docD.Color,
                    MDate=docD.DocH.MDate,
                    note=docD.Note
                });
            }
            // number stays null when text is not a decimal after currency formatting is removed.
            // In that case the numeric comparisons under "AllRows" never match and only the text
            // comparisons can.
            decimal? number = null;
            // prop is null when field is not a DocDModel property name, for example "ShowAll" or
            // "AllRows". It is only used in the default branch.
            var prop = typeof(DocDModel).GetProperty(field);
            if (decimal.TryParse(Tools.CurrencyToString(text), out decimal decimalParse))
                number = decimalParse;
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // A null DocDescription is treated as empty so Contains does not throw. The
                    // opening row is filtered like any other row.
                    result = (from x in result
                              where (x.DocDescription ?? "").Contains(text) || x.BedPrice == number || x.BesPrice == number ||
                                    x.AccountBalance == number || x.RemainingType.Contains(text)
                              select x).ToList();
                    break;
                default:
                    result = FilterData<DocDModel>.Filter(stringOrNumeric, selectedString, selectedInt, result, prop, text,
                        between1, between2);
                    break;
            }
            return result;
        }

       /// <summary>
       /// Builds six labelled figures for the whole-day range, with no financial-year filter. Net
       /// sales is credits minus debits for Fix_Acc1_ID 2. Gross profit is net sales minus
       /// returnPrice. The final figure adds credits of Fix_Acc1_ID 10 and subtracts debits of
       /// Fix_Acc1_ID 8. Example: credits 1000 and debits 200 give 800. A returnPrice of 300 leaves
       /// 500. Adding 100 and subtracting 50 gives 550.
       /// </summary>
       public List<DocDModel>GetBenefitAndLoss(DateTime time1, DateTime time2, bool averagePurchasePrice)
        {
            DateTime d1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            DateTime d2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            decimal egharardadSelmevex = 0, egharardadSelmevexCharge = 0, egharardadSelmevexDebit = 0, egharardadSelmevexFre = 0, egharardadSelmevexDest = 0, egharardadSelmevexBenef = 0;
            decimal returnPrice = 0;

            // The Any checks below keep an empty match at decimal.Zero and avoid summing an empty
            // query.
            var egharardadHesabs = _unitOfWork.DocDRepository.Get(x => x.Fix_Acc1_ID == 2 && x.DocH.MDate >= d1 && x.DocH.MDate <= d2);

            egharardadSelmevexCharge = egharardadHesabs.Any() ? egharardadHesabs.Sum(x => x.BesPrice) : decimal.Zero;
            egharardadSelmevexDebit = egharardadHesabs.Any() ? egharardadHesabs.Sum(x => x.BedPrice) : decimal.Zero;

            egharardadSelmevex=egharardadSelmevexCharge-egharardadSelmevexDebit;

            // Warehouse rows whose header has Fix_WhDocType2_ID 21 supply the amount subtracted
            // from net sales.
            var  returnData= _unitOfWork.WhDocDRepository.Get(x => x.WhDocH.Fix_WhDocType2_ID == 21 && x.WhDocH.MDate >= d1 && x.WhDocH.MDate <= d2);

            // By default the stored PurchaseTotalPrice of each row is summed, and .Value throws if
            // it is null. With averagePurchasePrice, the linked good's PurchasePriceAverage is
            // summed once per row instead, with null counted as 0.
            if (!averagePurchasePrice)
            {
                returnPrice = returnData.Any() ? returnData.Sum(x => x.PurchaseTotalPrice.Value) : decimal.Zero;
            }
            else
            {
                returnPrice = returnData.Any() ? returnData.Sum(x => x.Good.PurchasePriceAverage.GetValueOrDefault()) : decimal.Zero;
            }
          
            egharardadSelmevexBenef = egharardadSelmevex - returnPrice;

            var egharardadSelmevexFres = _unitOfWork.DocDRepository.Get(x => x.Fix_Acc1_ID == 10 && x.DocH.MDate >= d1 && x.DocH.MDate <= d2);

            egharardadSelmevexFre = egharardadSelmevexFres.Any() ? egharardadSelmevexFres.Sum(x => x.BesPrice) : decimal.Zero;


            var egharardadSelmevexDests = _unitOfWork.DocDRepository.Get(x => x.Fix_Acc1_ID == 8 && x.DocH.MDate >= d1 && x.DocH.MDate <= d2);

            egharardadSelmevexDest = egharardadSelmevexDests.Any() ? egharardadSelmevexDests.Sum(x => x.BedPrice) : decimal.Zero;

            decimal benefitGross = egharardadSelmevexBenef + egharardadSelmevexFre - egharardadSelmevexDest;

            // The order of these rows is the order of the report lines. The Price values are the
            // figures computed above.
            var result = new List<DocDModel>
                             {


                                 new DocDModel { Description = "فروش خالص : فروش منهای برگشت از فروش و تخفیفات",Price  =egharardadSelmevex },
                                 new DocDModel{ Description= "کسر می\u200Cشود : بهای تمام شده کالاهای فروش رفته",Price= returnPrice},
                                 new DocDModel{ Description= "سود ناخالص",Price= egharardadSelmevexBenef},
                                 new DocDModel{ Description="اضافه می\u200Cشود : سایر درآمدها",Price=egharardadSelmevexFre},
                                 new DocDModel{Description="کسر می\u200Cشود : هزینه\u200Cها",Price= egharardadSelmevexDest},
                                 new DocDModel{Description="سود خالص",Price= benefitGross},
                                
                             };

              return result;
        }

            /// <summary>
            /// Computes balances over all stored rows, with no date, branch or financial-year
            /// filter. Each try block fills one pair of sums. If a query throws, its values stay 0
            /// and the remaining parts are still computed.
            /// </summary>
            public DocDModel GetLiquidity()
        {
            decimal cofferBed = 0, cofferBes = 0, accountCellBank = 0, accountCellBanks = 0, bonCartable = 0, bonBank = 0, docRecBed = 0;

            try
            {
                // Fix_Acc1_ID 7 with Acc2Type 3 gives the coffer balance as debit minus credit.
                // Fix_Acc1_ID 7 with Acc2Type 5 gives the treasury balance.
                var coffer = _unitOfWork.DocDRepository.Get(x => x.Fix_Acc1_ID == 7 && x.Fix_Acc2Type_ID == 3);
                cofferBed = coffer.Sum(x => x.BedPrice);
                cofferBes = coffer.Sum(x => x.BesPrice);
            }
            catch (Exception exc)
            {

            }
            try
            {
                var accountCell = _unitOfWork.DocDRepository.Get(x => x.Fix_Acc1_ID == 5 && x.Fix_Acc2Type_ID == 2);
                accountCellBank = accountCell.Sum(x => x.BedPrice);
                accountCellBanks = accountCell.Sum(x => x.BesPrice);
            }
            catch (Exception exc)
            {

            }
            try
            {
                var treasury = _unitOfWork.DocDRepository.Get(x => x.Fix_Acc1_ID == 7 && x.Fix_Acc2Type_ID == 5);

                bonCartable = treasury.Sum(x => x.BedPrice);
                bonBank = treasury.Sum(x => x.BesPrice);
            }
            catch (Exception exc)
            {

            }
            try
            {
                // The cheque figure is the total ChequePrice of received cheques with status 1 or
                // 5, not a debit minus credit balance.
                docRecBed= _unitOfWork.ChequeRecHRepository.Get(x => x.Fix_ChequeRecStatus_ID == 1 || x.Fix_ChequeRecStatus_ID == 5).Sum(x => x.ChequePrice);
            }
            catch (Exception exc)
            {

            }


            var result = new DocDModel
            {
                CofferLiquidity = cofferBed - cofferBes,
                TreasuryLiquidity = bonCartable - bonBank,
                BankAccountsLiquidity = accountCellBank - accountCellBanks,
                DocsLiquidity = docRecBed,//مانده اسناد بانک
            };
            return result;
        }

        /// <summary>
        /// مبلغ کل فروش ها مربوط به حساب قرارداد ها در بازه زمانی مورد نظر
        /// </summary>
        public decimal GetTotalSales(DateTime time1, DateTime time2)
        {
            // Unlike the other reports, time1 and time2 are used exactly as given, with no
            // whole-day widening and no financial-year filter. The result is credits minus debits,
            // so net credit activity is positive.
            var sales = _unitOfWork.DocDRepository.Get(x =>x.Fix_Acc1_ID==2 && x.DocH.MDate >= time1 && x.DocH.MDate <= time2 );

            decimal bedPrice = sales.Any() ? sales.Sum(x => x.BedPrice) : decimal.Zero;
            decimal besPrice = sales.Any() ? sales.Sum(x => x.BesPrice) : decimal.Zero;

            return besPrice - bedPrice;
        }

        /// <summary>
        /// Returns one row per coffer, with total debit and credit for the period. When time1 is
        /// null the range covers whole days. When time1 is given, time2 must also have a value,
        /// otherwise time2.Value throws. A branchId of 0 means all branches. Here the branch is
        /// matched on the detail row's Branch_ID.
        /// </summary>
        public List<DocDModel> GetCofferStatistics(DateTime date1, DateTime date2, TimeSpan? time1 ,TimeSpan? time2, int branchId,int financial)
        {
            DateTime finalTime1 ,finalTime2 ;
            if (!time1.HasValue)
            {
                finalTime1 = new DateTime(date1.Year, date1.Month, date1.Day, 0, 0, 0);
                finalTime2 = new DateTime(date2.Year, date2.Month, date2.Day, 23, 59, 59);
            }
            else
            {
                finalTime1 = new DateTime(date1.Year, date1.Month, date1.Day, time1.Value.Hours, time1.Value.Minutes,
                    time1.Value.Seconds);
                finalTime2 = new DateTime(date2.Year, date2.Month, date2.Day, time2.Value.Hours, time2.Value.Minutes,
                    time2.Value.Seconds);
            }

            var result = new List<DocDModel>();

            IEnumerable<IGrouping<long?, DocD>> group;
            if (branchId != 0)
            {
                // Rows with no Acc2RowID are excluded, so every group key can be resolved to a
                // coffer.
                group = _unitOfWork.DocDRepository.Get(x =>
                        x.Fix_Acc1_ID == 7 && x.Fix_Acc2Type_ID == 3 && x.DocH.MDate >= finalTime1 &&
                        x.DocH.MDate <= finalTime2 && x.Branch_ID == branchId && x.DocH.FinancialYear_ID == financial && x.Acc2RowID != null)
                    .GroupBy(x => x.Acc2RowID);
            }
            else
            {
                group = _unitOfWork.DocDRepository.Get(x =>
                        x.Fix_Acc1_ID == 7 && x.Fix_Acc2Type_ID == 3 && x.DocH.MDate >= finalTime1 &&
                        x.DocH.MDate <= finalTime2 && x.DocH.FinancialYear_ID == financial && x.Acc2RowID != null)
                    .GroupBy(x => x.Acc2RowID);
            }

            foreach (var g in group)
            {
                // Every row in the group shares the same Acc2RowID, so the first one identifies
                // the coffer.
                long acc2RowId = g.Select(x => x.Acc2RowID.Value).FirstOrDefault();
                var coffer = _unitOfWork.CofferRepository.GetById(acc2RowId);
                result.Add(new DocDModel
                {
                    CofferName = coffer.RowName,
                    BedPrice = g.Sum(x => x.BedPrice),
                    BesPrice = g.Sum(x => x.BesPrice),
                    ID = coffer.RowID,
                    Acc2TypeID=g.Select(x=>x.Fix_Acc2Type_ID).FirstOrDefault()
                });
            }

            return result;
        }
        /// <summary>
        /// Follows the same time and branch rules as GetCofferStatistics. The account filter is
        /// Fix_Acc1_ID 5 and Acc2Type 2, and the branch is matched on the document header's
        /// Branch_ID instead of the detail row's. Each group is resolved to a bank account, giving
        /// its code, its name and its summed debit and credit.
        /// </summary>
        public List<DocDModel> GetBankStatistics(DateTime date1, DateTime date2, TimeSpan? time1, TimeSpan? time2, int branchId, int financial)
        {
            DateTime finalTime1;
            DateTime finalTime2;
            if (!time1.HasValue)
            {
                finalTime1 = new DateTime(date1.Year, date1.Month, date1.Day, 0, 0, 0);
                finalTime2 = new DateTime(date2.Year, date2.Month, date2.Day, 23, 59, 59);
            }
            else
            {
                finalTime1 = new DateTime(date1.Year, date1.Month, date1.Day, time1.Value.Hours, time1.Value.Minutes,
                    time1.Value.Seconds);
                finalTime2 = new DateTime(date2.Year, date2.Month, date2.Day, time2.Value.Hours, time2.Value.Minutes,
                    time2.Value.Seconds);
            }

            var result = new List<DocDModel>();

            IEnumerable<IGrouping<long?, DocD>> group;

            if (branchId != 0)
            {
                group = _unitOfWork.DocDRepository.Get(x =>
                        x.Fix_Acc2Type_ID == 2 && x.Fix_Acc1_ID == 5 && x.DocH.MDate >= finalTime1 &&
                        x.DocH.MDate <= finalTime2 && x.DocH.Branch_ID == branchId && x.DocH.FinancialYear_ID == financial && x.Acc2RowID != null)
                    .GroupBy(x => x.Acc2RowID);
            }
            else
            {
                group = _unitOfWork.DocDRepository.Get(x =>
                        x.Fix_Acc2Type_ID == 2 && x.Fix_Acc1_ID == 5 && x.DocH.MDate >= finalTime1 &&
                        x.DocH.MDate <= finalTime2 && x.DocH.FinancialYear_ID == financial && x.Acc2RowID != null)
                    .GroupBy(x => x.Acc2RowID);
            }


            foreach (var g in group)
            {
                // The group key comes from a non-null Acc2RowID, so .Value is safe here and the
                // first row identifies the bank account.
                long acc2RowId = g.Select(x => x.Acc2RowID.Value).FirstOrDefault();
                var bnkAccount = _unitOfWork.BankAccountRepository.GetById(acc2RowId);
                result.Add(new DocDModel
                {
                    BankCode = bnkAccount.RowCode,
                    BankName = bnkAccount.RowName,
                    BedPrice = g.Sum(x => x.BedPrice),
                    BesPrice = g.Sum(x => x.BesPrice)
                });
            }

            return result;
        }
        #endregion
    }
}
