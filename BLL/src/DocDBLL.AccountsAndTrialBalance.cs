/*
 * Builds ledger reports from document detail rows fetched through the shared unit of work: opening
 * entries per counterparty, a per-account trial balance and a per-user list of detail rows. Each
 * report filters rows by fixed account and type ids, by year or by date range. It sums the
 * BedPrice and BesPrice columns per group and maps the results into Models types. Helpers resolve
 * a secondary account row's code or name through a type switch and label a balance by comparing
 * two sums.
 */
using DBAL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection; 

namespace BLL
{
    public partial class DocDBLL
    {
        /// <summary>
        /// Groups the year's rows with Fix_Acc1_ID 13 and Fix_Acc2Type_ID 7 by Acc2RowID. It emits
        /// one document per group whose BesPrice total exceeds its BedPrice total, and Price is the
        /// whole BesPrice total, not the difference. IDs continue from maxId: with maxId 40 and two
        /// qualifying groups the IDs are 41 and 42. maxId is a value parameter, so the caller's
        /// variable is unchanged.
        /// </summary>
        public List<Models.CapitalOpeningDocument> GetInvestments(short financialYearId, int maxId)
        {
        
            List<Models.CapitalOpeningDocument> result = new List<Models.CapitalOpeningDocument>();
             
            var groups = _unitOfWork.DocDRepository.Get(x => x.DocH.FinancialYear_ID == financialYearId && x.Fix_Acc1_ID == 13 && x.Fix_Acc2Type_ID == 7).GroupBy(x => x.Acc2RowID);
            // Persons are materialized once, so each group's code and name lookup runs in memory
            // instead of as a new query.
            var persons = _unitOfWork.PersonRepository.Get(x => x.Fix_PersonType_ID == 5).ToList();
            foreach (var item in groups)
            {
                decimal bedPrice = item.Sum(x => x.BedPrice);
                decimal besPrice = item.Sum(x => x.BesPrice);
                // Groups with equal totals or a larger BedPrice total produce no document.
                if(besPrice> bedPrice)
                {
                    // Code and name come from the person whose RowID equals the group's Acc2RowID,
                    // so each qualifying group is expected to match a loaded person.
                    Models.CapitalOpeningDocument doc = new Models.CapitalOpeningDocument
                    {
                        ID = ++maxId,
                        FinancierID = item.Select(x => x.Acc2RowID).FirstOrDefault() ?? 0,
                        FinancierCode = persons.FirstOrDefault(x => x.RowID == item.Select(y => y.Acc2RowID).FirstOrDefault()).RowCode,
                        FinancierName = persons.FirstOrDefault(x => x.RowID == item.Select(y => y.Acc2RowID).FirstOrDefault()).RowName,
                        Price = besPrice
                    };
                    result.Add(doc);
                }
                
            }

            return result;
        }

        /// <summary>
        /// Types 1 and 2 load the row by id from the person or bank account repository, type 10
        /// returns the fixed text "10", and any other type returns an empty string.
        /// </summary>
        public string GetAcc2RowCode(long? id, byte Acc2Type)
        {
            string code = "";
            switch (Acc2Type)
            {
                case 1:
                    code = _unitOfWork.PersonRepository.GetById(id).RowCode;
                    break;
                case 2:
                    code = _unitOfWork.BankAccountRepository.GetById(id).RowCode;
                    break;
                case 10:
                    code = "10";
                    break;
            }
            return code;
        }

       

        /// <summary>
        /// Works like GetAcc2RowCode with more types. Only type 3 uses a null-conditional, so a
        /// missing coffer gives an empty string, while the other lookups read RowName directly.
        /// Unlisted types return an empty string.
        /// </summary>
        public string GetAcc2RowName(long? id, byte Acc2Type)
        {
            string name = "";
            switch (Acc2Type)
            {
                case 1:
                    name = _unitOfWork.PersonRepository.GetById(id).RowName;
                    break;
                case 2:
                    name = _unitOfWork.BankAccountRepository.GetById(id).RowName;
                    break;
                case 3:

                    name = _unitOfWork.CofferRepository.GetById(id)?.RowName ?? "";
                    break;
                case 4:
                    name = _unitOfWork.ExpenseTypeRepository.GetById(id).RowName;
                    break;
                case 5:
                    name = _unitOfWork.TreasuryRepository.GetById(id).RowName;
                    break;
                case 6:
                    name = _unitOfWork.IncomeTypeRepository.GetById(id).RowName;
                    break;
                case 10:
                    name = "اموال";
                    break;

            }
            return name;
        }

        /// <summary>
        /// The three comparisons are mutually exclusive and cover every pair of decimals, so
        /// exactly one label is assigned. For example, 100 and 40 take the first branch.
        /// </summary>
        public string GetRemainingType(decimal bedPrice, decimal besPrice)
        {
            string remainingType ="";
            if (bedPrice > besPrice)
            {
                remainingType = "بدهکار";
            }

            if (bedPrice < besPrice)
            {
                remainingType = "بستانکار";

            }
            if (bedPrice == besPrice)
            {
                remainingType = "بی\u200Cحساب";
            }
            return remainingType;
        }

        /// <summary>
        /// Widens the dates to whole days, from midnight of time1 through 23:59:59 of time2, and
        /// groups rows by Fix_Acc1 in account-id order. Each account's net balance goes on the
        /// larger side only: sums of 500 and 200 give BedPrice 300 and BesPrice 0, while the
        /// turnover fields keep the raw sums.
        /// </summary>
        public List<Models.DocDModel> GetTrialBalance(StringOrNumeric stringOrNumeric, string fieldName, int condition, string text, string between1,string between2, DateTime time1, DateTime time2)
        {
            // The same integer is cast to both search enums, and FilterData.Filter uses
            // stringOrNumeric to decide which one applies.
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;
            DateTime dt1 =new DateTime(time1.Year,time1.Month,time1.Day,0,0,0);
            DateTime dt2= new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            var groups = _unitOfWork.DocDRepository.Get(x=>x.DocH.MDate >=dt1 && x.DocH.MDate <= dt2).OrderBy(x=>x.Fix_Acc1_ID)
                .GroupBy(x => x.Fix_Acc1);
            List<Models.DocDModel> model = new List<Models.DocDModel>();
            foreach (IGrouping<Fix_Acc1, DocD> item in groups)
            {
                decimal bedPriceLeftOver = item.Sum(x => x.BedPrice);
                decimal besPriceLeftOver = item.Sum(x => x.BesPrice);
                model.Add(new Models.DocDModel
                {
                    AccountName = item.Select(x => x.Fix_Acc1.RowName).First(),
                    BedPrice = bedPriceLeftOver > besPriceLeftOver ? bedPriceLeftOver - besPriceLeftOver :0,
                    BesPrice = besPriceLeftOver > bedPriceLeftOver ? besPriceLeftOver - bedPriceLeftOver : 0,
                    BedTurnover = item.Sum(x => x.BedPrice),
                    BesTurnover = item.Sum(x => x.BesPrice)
                });
            }
            decimal number;
            decimal? num = null;
            // Strips currency formatting before parsing. If the text is not numeric, num stays
            // null, so in the AllRows case only the account-name match can select a row.
            if (decimal.TryParse(DBAL.Tools.CurrencyToString(text), out number)) num = number;
            // Resolves the filter column by reflection. "ShowAll" and "AllRows" are not
            // properties, so filed is null for them, but neither branch uses it.
            var filed = typeof(Models.DocDModel).GetProperty(fieldName);
            switch (fieldName)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    model = model.Where(x => x.AccountName.Contains(text) || x.BedTurnover == num || x.BesTurnover == num)
                        .ToList();
                    break;
                default:
                    model = FilterData<Models.DocDModel>.Filter(stringOrNumeric, stringSearch, numericSearch, model, filed, text: text, between1: between1, between2: between2);
                    break;
            }
            return model;
        }

        /// <summary>
        /// Runs three date-bounded queries for the user and returns them merged, ordered by each
        /// row's own RowID. The account and header-type conditions keep the three sets disjoint, so
        /// no row appears twice.
        /// </summary>
        public List<Models.DocDModel> GetDificitAndAdditionsDetails(int userId, DateTime date1,DateTime date2)
        {
            DateTime dt1 = new DateTime(date1.Year, date1.Month, date1.Day, 0, 0, 0);
            DateTime dt2 = new DateTime(date2.Year, date2.Month, date2.Day, 23, 59, 59); 
            List<Models.DocDModel> doc= new List<Models.DocDModel>();


           List<Models.DocDModel> dif = _unitOfWork.DocDRepository
            .Get(x => x.Fix_Acc1_ID == 16 && x.Fix_Acc2Type_ID == 0 && x.Acc2RowID == userId &&
            x.DocH.MDate >=dt1 && x.DocH.MDate <= dt2)
            .OrderBy(x => x.RowID).Select(x => new Models.DocDModel
            {
                Date = x.DocH.FDate,
                BedPrice = x.BedPrice,
                BesPrice = x.BesPrice,
                Description = x.Description,
                RelateRowID = x.RowID
            }).ToList();

            doc.AddRange(dif);



            // Selects rows from header type 24 that are linked to the user through RelateRowID,
            // excluding account 16 because the first query already covers it.
            List<Models.DocDModel> d =  _unitOfWork.DocDRepository
            .Get(x => x.DocH.MDate >=dt1 && x.DocH.MDate <= dt2 &&  x.DocH.Fix_DocHType_ID == 24 && x.Fix_Acc1_ID != 16  && x.RelateRowID == userId)
            .OrderBy(x => x.RowID).Select(x => new Models.DocDModel
            {
                Date = x.DocH.FDate,
                BedPrice = x.BedPrice,
                BesPrice = x.BesPrice,
                Description = x.Description,
                RelateRowID = x.RowID
            }).ToList();

            doc.AddRange(d);

           

            // Convert.ToByte throws an OverflowException when userId is outside 0–255.
            var appuserSetting = _unitOfWork.AppUserSettingsRepository.GetAppUserSettingsByUserID(Convert.ToByte(userId));
            // Excludes header type 24 so these account-7 rows cannot repeat rows from the previous
            // query.
            List<Models.DocDModel> per = _unitOfWork.DocDRepository.Get(
            x => x.DocH.MDate >=dt1 && x.DocH.MDate <=dt2 && x.Fix_Acc1_ID == 7 && x.Fix_Acc2Type_ID == 3 && x.RelateRowID == userId && x.DocH.Fix_DocHType_ID != 24)
            .OrderBy(x => x.RowID).Select(x => new Models.DocDModel
            {
                Date = x.DocH.FDate,
                BedPrice = x.BedPrice,
                BesPrice = x.BesPrice,
                Description = x.Description,
                RelateRowID = x.RowID
            }).ToList();
            doc.AddRange(per);

            // RelateRowID holds the source RowID here, so sorting by it interleaves the three sets
            // in row-id order.
            return doc.OrderBy(x => x.RelateRowID).ToList();
        }
    }

}
