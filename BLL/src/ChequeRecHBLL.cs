/*
 * Manages ChequeRecH header rows through the injected UnitOfWork and builds the lists behind the
 * cheque search grids and reports. Writes stamp a new GUID, and insert and update also stamp a
 * server timestamp, before one Save whose boolean becomes DBChangesEnum. Each search method
 * follows the same path: align the date bounds to whole days, load rows from ChequeRecHRepository
 * by a fixed predicate, project them to ChequeRecHModel in memory, then narrow them by the
 * caller's field and condition. The field "ShowAll" keeps the list, "AllRows" runs a text match
 * over several columns, and any other field goes to FilterData.Filter through reflection.
 */
using DBAL;
using Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace BLL
{
    public class ChequeRecHBLL
    {
        private readonly UnitOfWork _unitOfWork;

        public ChequeRecHBLL(UnitOfWork unitOfWork)
        {
            this._unitOfWork = unitOfWork;
        }

        /// <summary>
        /// An existing RowID returns Repeat and writes nothing. Otherwise the row gets a new GUID,
        /// and InsertServerDateTime is taken from the repository's GetServerDateTime rather than
        /// the local clock.
        /// </summary>
        public DBChangesEnum InsertChequeRecH(ChequeRecH chequeRecH)
        {
            if (_unitOfWork.ChequeRecHRepository.Exist(x => x.RowID == chequeRecH.RowID))
            {
                return DBChangesEnum.Repeat;
            }
            else
            {
                chequeRecH.UniqueIdentifierValue = Guid.NewGuid();
                chequeRecH.InsertServerDateTime = _unitOfWork.ChequeRecHRepository.GetServerDateTime();
                _unitOfWork.ChequeRecHRepository.Insert(chequeRecH);
                return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
            }
        }

        /// <summary>
        /// Removes the row by key rather than by entity; only the result of Save decides between
        /// Success and Error.
        /// </summary>
        public DBChangesEnum DeleteChequeRecH(long chequeRecHID)
        {
            _unitOfWork.ChequeRecHRepository.Delete(chequeRecHID);
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        /// <summary>
        /// The GUID is replaced on every update, so it changes with each saved edit, and
        /// UpdateServerDateTime comes from the server. No repository method is called before Save.
        /// </summary>
        public DBChangesEnum UpdateChequeRecH(ChequeRecH chequeRecH)
        {
            chequeRecH.UniqueIdentifierValue = Guid.NewGuid();
            chequeRecH.UpdateServerDateTime = _unitOfWork.ChequeRecHRepository.GetServerDateTime();
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        /// <summary>
        /// Lists cheques whose MDate1 falls within the days of time1 to time2, whose status is one
        /// of the three given IDs, and whose FinancialYear_ID equals financial, then applies the
        /// caller's filter. time3 and time4 only bound the range handed to FilterData.
        /// </summary>
        public List<ChequeRecHModel> GetChequePayHByAllConditions(StringOrNumeric stringOrNumeric, string field, int condition,  string text, DateTime time1, DateTime time2, DateTime time3, DateTime time4, string between1, string between2, byte chequeRecStatus, byte chequeRecStatus2, byte chequeRecStatus3, int financial)
        {
            // The same integer is cast to both enums, so the caller sends one code and FilterData
            // receives it in both forms, together with stringOrNumeric.
            StringSearch conditionString = (StringSearch)condition;
            NumericSearch conditionNumeric = (NumericSearch)condition;

            // Lower bounds start at 00:00:00 and upper bounds end at 23:59:59, so each range
            // covers whole days. For example, time1 = 5 May 14:30 and time2 = 7 May 09:00 give 5
            // May 00:00:00 to 7 May 23:59:59, so a row at 7 May 18:00 is included.
            DateTime dateSearch1 = new DateTime(time1.Year, time1.Month, time1.Day, 00, 00, 00);
            DateTime dateSearch2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            DateTime dateSearch3 = new DateTime(time3.Year, time3.Month, time3.Day, 00, 00, 00);
            DateTime dateSearch4 = new DateTime(time4.Year, time4.Month, time4.Day, 23, 59, 59);

            List<ChequeRecHModel> records = new List<ChequeRecHModel>();
            // Only MDate1, status and financial year are filtered at the repository; every later
            // condition runs in memory on the projected models.
            IEnumerable<ChequeRecH> rows = _unitOfWork.ChequeRecHRepository.Get(x => x.MDate1 >= dateSearch1 && x.MDate1 <= dateSearch2 && (x.Fix_ChequeRecStatus_ID == chequeRecStatus || x.Fix_ChequeRecStatus_ID == chequeRecStatus2 || x.Fix_ChequeRecStatus_ID == chequeRecStatus3) && x.FinancialYear_ID == financial);
            foreach (ChequeRecH row in rows)
            {
                // The inserting user is looked up by InsertedBy for both the name and the ID. An
                // unknown UpdatedBy gives an empty UpdateBy, and a null FDateUpdate or FTimeUpdate
                // shows as an empty string. MDateInsert and MDateUpdate convert the stored date
                // strings through DBAL.Tools.ToGregorianDateTime into DateTime values that Between
                // filters can compare.
                records.Add(new ChequeRecHModel
                {
                    ID = row.RowID,
                    FDate1 = row.FDate1,
                    FDate2 = row.FDate2,
                    ChequeNumber = row.PageSerial,
                    BankName = row.BankName,
                    BranchName = row.BranchName,
                    BankAccountNumber = row.AccountNumber,
                    ChequePrice = row.ChequePrice,
                    PayerCode = row.Person.RowCode,
                    PayerName = row.Person.RowName,
                    Status = row.Fix_ChequeRecStatus.RowName,
                    ChequeTrackingNumber = row.ChequeTrackingNumber,
                    Regard = row.Regard,
                    Description = row.RowDesc,
                    InsertBy = _unitOfWork.UserInfoRepository.GetById(row.InsertedBy).RowName,
                    InsertByID = _unitOfWork.UserInfoRepository.GetById(row.InsertedBy).RowID,
                    UpdateBy = _unitOfWork.UserInfoRepository.GetById(row.UpdatedBy)?.RowName ?? "",
                    FDateInsert = row.FDateInsert,
                    MDateInsert = DBAL.Tools.ToGregorianDateTime(row.FDateInsert),
                    FDateUpdate = row.FDateUpdate ?? "",
                    MDateUpdate = DBAL.Tools.ToGregorianDateTime(row.FDateUpdate),
                    MDate1 = row.MDate1,
                    MDate2 = row.MDate2,
                    FTimeInsert = row.FTimeInsert,
                    FTimeUpdate = row.FTimeUpdate ?? "",
                    RowUpdateVersion = (int?)row.RowUpdateVersion,
                    ChequeRecStatus = row.Fix_ChequeRecStatus_ID
                });
            }

            // Thousands separators are accepted under the invariant culture, so "1,500" parses to
            // 1500. Text that does not parse leaves the value at 0.
            int.TryParse(text, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out int ztmpValue);
            int.TryParse(between1, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out int ztmpValue2);
            int.TryParse(between2, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out int ztmpValue3);

            // FilterData compares the property named by field. A field that names no property of
            // ChequeRecHModel gives null here.
            PropertyInfo prop = typeof(ChequeRecHModel).GetProperty(field);
            // For a Between condition, the string date fields FDate2, FDateInsert and FDateUpdate
            // are swapped for their DateTime counterparts. They are then compared as dates against
            // dateSearch3 and dateSearch4 instead of as text. Every other field keeps the property
            // found above.
            if (conditionString == StringSearch.Between)
            {
                switch (field)
                {
                    case "FDate2":
                        prop = typeof(ChequeRecHModel).GetProperty("MDate2");
                        break;

                    case "FDateInsert":
                        prop = typeof(ChequeRecHModel).GetProperty("MDateInsert");
                        break;

                    case "FDateUpdate":
                        prop = typeof(ChequeRecHModel).GetProperty("MDateUpdate");
                        break;
                }
            }

            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // A row is kept when text occurs in any listed string column, or when the
                    // cheque number or price equals the parsed integer. For non-numeric text, the
                    // number comparisons use 0.
                    records = records.Where(x => x.FDate1.Contains(text) || x.FDate2.Contains(text) || x.ChequeNumber == ztmpValue || x.ChequePrice == ztmpValue || x.BankName.Contains(text) || x.BranchName.Contains(text) || x.BankAccountNumber.Contains(text) || x.Status.Contains(text) || x.Regard.Contains(text) || x.Description.Contains(text)).ToList();
                    break;
                default:
                    // Receives the chosen property, both condition forms, the raw text and between
                    // strings, and the day-aligned range from dateSearch3 to dateSearch4.
                    records = FilterData<ChequeRecHModel>.Filter(stringOrNumeric, conditionString, conditionNumeric, records, prop, text, between1, between2, dateSearch3, dateSearch4);
                    break;
            }
            records = records.ToList();
            return records;
        }

        /// <summary>
        /// Returns every header with status ID 1 in any financial year. The rows are projected
        /// without user names and without any search filtering.
        /// </summary>
        public List<ChequeRecHModel> GetChequeRecHForFactors()
        {
            List<ChequeRecHModel> records = new List<ChequeRecHModel>();
            IEnumerable<ChequeRecH> rows = _unitOfWork.ChequeRecHRepository.Get(x => x.Fix_ChequeRecStatus_ID == 1);
            foreach (ChequeRecH row in rows)
            {
                DateTime? MDateInsert = DBAL.Tools.ToGregorianDateTime(row.FDateInsert);
                DateTime? MDateUpdate = DBAL.Tools.ToGregorianDateTime(row.FDateUpdate);
                records.Add(new ChequeRecHModel
                {
                    ID = row.RowID,
                    FDate1 = row.FDate1,
                    FDate2 = row.FDate2,
                    ChequeNumber = row.PageSerial,
                    BankName = row.BankName,
                    BranchName = row.BranchName,
                    BankAccountNumber = row.AccountNumber,
                    ChequePrice = row.ChequePrice,
                    PayerCode = row.Person.RowCode,
                    PayerName = row.Person.RowName,
                    Status = row.Fix_ChequeRecStatus.RowName,
                    ChequeTrackingNumber = row.ChequeTrackingNumber,
                    Regard = row.Regard,
                    Description = row.RowDesc,
                    FDateInsert = row.FDateInsert,
                    MDateInsert = DBAL.Tools.ToGregorianDateTime(row.FDateInsert),
                    FDateUpdate = row.FDateUpdate ?? "",
                    MDateUpdate = DBAL.Tools.ToGregorianDateTime(row.FDateUpdate),
                    MDate1 = row.MDate1,
                    MDate2 = row.MDate2,
                    FTimeInsert = row.FTimeInsert,
                    FTimeUpdate = row.FTimeUpdate ?? "",
                    ChequeRecStatus = row.Fix_ChequeRecStatus_ID
                });
            }
            return records;
        }

        /// <summary>
        /// Takes the same steps as GetChequePayHByAllConditions, limited to one person and one
        /// financial year with no status restriction. The model leaves out the audit fields, and
        /// only FDate2 is swapped to MDate2 for Between.
        /// </summary>
        public List<ChequeRecHModel> GetChequeRecHForPersonReport(StringOrNumeric stringOrNumeric, String field, int condition,  string text, DateTime time1, DateTime time2, DateTime time3, DateTime time4, string between1, string between2, int personID, int financial)
        {
            StringSearch conditionString = (StringSearch)condition;
            NumericSearch conditionNumeric = (NumericSearch)condition;

            DateTime dateSearch1 = new DateTime(time1.Year, time1.Month, time1.Day, 00, 00, 00);
            DateTime dateSearch2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            DateTime dateSearch3 = new DateTime(time3.Year, time3.Month, time3.Day, 00, 00, 00);
            DateTime dateSearch4 = new DateTime(time4.Year, time4.Month, time4.Day, 23, 59, 59);

            List<ChequeRecHModel> records = new List<ChequeRecHModel>();
            // ToList loads the rows once before the projection loop.
            List<ChequeRecH> rows = _unitOfWork.ChequeRecHRepository.Get(x => x.Person_ID == personID && x.MDate1 >= dateSearch1 && x.MDate1 <= dateSearch2 && x.FinancialYear_ID == financial).ToList();
            foreach (ChequeRecH row in rows)
            {
                records.Add(new ChequeRecHModel
                {
                    ID = row.RowID,
                    FDate1 = row.FDate1,
                    MDate1 = row.MDate1,
                    FDate2 = row.FDate2,
                    MDate2 = row.MDate2,
                    ChequeNumber = row.PageSerial,
                    ChequePrice = row.ChequePrice,
                    BankName = row.BankName,
                    BranchName = row.BranchName,
                    BankAccountNumber = row.AccountNumber,
                    Status = row.Fix_ChequeRecStatus.RowName,
                    Regard = row.Regard,
                    Description = row.RowDesc,
                    PayerCode = row.Person.RowCode,
                    PayerName = row.Person.RowName,
                    ChequeTrackingNumber = row.ChequeTrackingNumber,
                });
            }

            int.TryParse(text, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out int ztmpValue);
            int.TryParse(between1, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out int ztmpValue2);
            int.TryParse(between2, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out int ztmpValue3);

            PropertyInfo prop = typeof(ChequeRecHModel).GetProperty(field);
            if (conditionString == StringSearch.Between)
            {
                switch (field)
                {
                    case "FDate2":
                        prop = typeof(ChequeRecHModel).GetProperty("MDate2");
                        break;
                }
            }

            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // Matches the same columns as the general search, with 0 standing in for
                    // non-numeric text.
                    records = records.Where(x => x.FDate1.Contains(text) || x.FDate2.Contains(text) || x.ChequeNumber == ztmpValue || x.ChequePrice == ztmpValue || x.BankName.Contains(text) || x.BranchName.Contains(text) || x.BankAccountNumber.Contains(text) || x.Status.Contains(text) || x.Regard.Contains(text) || x.Description.Contains(text)).ToList();
                    break;
                default:
                    records = FilterData<ChequeRecHModel>.Filter(stringOrNumeric, conditionString, conditionNumeric, records, prop, text, between1, between2, dateSearch3, dateSearch4);
                    break;
            }
            records = records.ToList();
            return records;
        }


        /// <summary>
        /// Matches GetChequeRecHForPersonReport except that rows are not limited by financial year.
        /// The person's cheques from every year within the MDate1 range are returned.
        /// </summary>
        public List<ChequeRecHModel> GetChequeRecHForReceivedChequesReport(StringOrNumeric stringOrNumeric, String field, int condition, string text, DateTime time1, DateTime time2, DateTime time3, DateTime time4, string between1, string between2, int personID)
        {
            StringSearch conditionString = (StringSearch)condition;
            NumericSearch conditionNumeric = (NumericSearch)condition;

            DateTime dateSearch1 = new DateTime(time1.Year, time1.Month, time1.Day, 00, 00, 00);
            DateTime dateSearch2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            DateTime dateSearch3 = new DateTime(time3.Year, time3.Month, time3.Day, 00, 00, 00);
            DateTime dateSearch4 = new DateTime(time4.Year, time4.Month, time4.Day, 23, 59, 59);

            List<ChequeRecHModel> records = new List<ChequeRecHModel>();
            // Only the person and the MDate1 day range restrict this query.
            List<ChequeRecH> rows = _unitOfWork.ChequeRecHRepository.Get(x => x.Person_ID == personID && x.MDate1 >= dateSearch1 && x.MDate1 <= dateSearch2).ToList();
            foreach (ChequeRecH row in rows)
            {
                records.Add(new ChequeRecHModel
                {
                    ID = row.RowID,
                    FDate1 = row.FDate1,
                    MDate1 = row.MDate1,
                    FDate2 = row.FDate2,
                    MDate2 = row.MDate2,
                    ChequeNumber = row.PageSerial,
                    ChequePrice = row.ChequePrice,
                    BankName = row.BankName,
                    BranchName = row.BranchName,
                    BankAccountNumber = row.AccountNumber,
                    Status = row.Fix_ChequeRecStatus.RowName,
                    Regard = row.Regard,
                    Description = row.RowDesc,
                    PayerCode = row.Person.RowCode,
                    PayerName = row.Person.RowName,
                    ChequeTrackingNumber = row.ChequeTrackingNumber,
                });
            }

            int.TryParse(text, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out int ztmpValue);
            int.TryParse(between1, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out int ztmpValue2);
            int.TryParse(between2, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out int ztmpValue3);

            PropertyInfo prop = typeof(ChequeRecHModel).GetProperty(field);
            if (conditionString == StringSearch.Between)
            {
                switch (field)
                {
                    case "FDate2":
                        prop = typeof(ChequeRecHModel).GetProperty("MDate2");
                        break;
                }
            }

            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    records = records.Where(x => x.FDate1.Contains(text) || x.FDate2.Contains(text) || x.ChequeNumber == ztmpValue || x.ChequePrice == ztmpValue || x.BankName.Contains(text) || x.BranchName.Contains(text) || x.BankAccountNumber.Contains(text) || x.Status.Contains(text) || x.Regard.Contains(text) || x.Description.Contains(text)).ToList();
                    break;
                default:
                    records = FilterData<ChequeRecHModel>.Filter(stringOrNumeric, conditionString, conditionNumeric, records, prop, text, between1, between2, dateSearch3, dateSearch4);
                    break;
            }
            records = records.ToList();
            return records;
        }

        /// <summary>
        /// Lists cheques with status ID 1 whose MDate2 is on or before now plus days, including
        /// dates already past. Here time1 and time2 do not restrict the query; they only form the
        /// Between range passed to FilterData.
        /// </summary>
        public List<ChequeRecHModel> GetChequePayHForPaidChequesWarnings(StringOrNumeric stringOrNumeric, string field, int condition, string text, string between1, string between2, DateTime time1, DateTime time2, short days)
        {
            StringSearch conditionString = (StringSearch)condition;
            NumericSearch conditionNumeric = (NumericSearch)condition;

            DateTime dateSearch1 = new DateTime(time1.Year, time1.Month, time1.Day, 00, 00, 00);
            DateTime dateSearch2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            DateTime TodayDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 00, 00, 00);

            List<ChequeRecHModel> records = new List<ChequeRecHModel>();

            // days is added to the current moment, not to midnight. With days = 7 at 1 June 10:00,
            // the limit is 8 June 10:00, so a cheque at 8 June 12:00 is left out. A negative days
            // moves the limit into the past.
            DateTime days1 = DateTime.Now.AddDays(days);
            List<ChequeRecH> rows = _unitOfWork.ChequeRecHRepository.Get(x => x.MDate2 <= days1 && x.Fix_ChequeRecStatus_ID == 1).ToList();
            foreach (ChequeRecH row in rows)
            {
                // DaysToDueDate comes from DBAL.Tools.GetDifferenceBetweenDateTiems applied to
                // MDate2 and the current time, so it changes with the moment of the call.
                records.Add(new ChequeRecHModel
                {
                    ID = row.RowID,
                    FDate1 = row.FDate1,
                    MDate1 = row.MDate1,
                    FDate2 = row.FDate2,
                    MDate2 = row.MDate2,
                    ChequeNumber = row.PageSerial,
                    ChequePrice = row.ChequePrice,
                    BankName = row.BankName,
                    BranchName = row.BranchName,
                    BankAccountNumber = row.AccountNumber,
                    Status = row.Fix_ChequeRecStatus.RowName,
                    Regard = row.Regard,
                    Description = row.RowDesc,
                    PayerName = row.Person.RowName,
                    DaysToDueDate = DBAL.Tools.GetDifferenceBetweenDateTiems(row.MDate2, DateTime.Now)
                });
            }

            // Unlike the other searches, these integers are parsed with the default style and the
            // current culture. The price is parsed as a decimal from the text after
            // DBAL.Tools.CurrencyToString, so the AllRows price match compares decimals.
            int.TryParse(text, out int ztmpValue);
            int.TryParse(between1, out int ztmpValue2);
            int.TryParse(between2, out int ztmpValue3);
            decimal.TryParse(DBAL.Tools.CurrencyToString(text), out decimal decTmpValue);

            PropertyInfo prop = typeof(ChequeRecHModel).GetProperty(field);
            // Under Between, both FDate1 and FDate2 map to their DateTime properties here.
            if (conditionString == StringSearch.Between)
            {
                switch (field)
                {
                    case "FDate1":
                        prop = typeof(ChequeRecHModel).GetProperty("MDate1");
                        break;
                    case "FDate2":
                        prop = typeof(ChequeRecHModel).GetProperty("MDate2");
                        break;
                }
            }

            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // Compared with the other searches, this match adds the payer name and
                    // DaysToDueDate and drops the account number and Regard.
                    records = records.Where(x => x.FDate1.Contains(text) || x.FDate2.Contains(text) || x.ChequeNumber == ztmpValue || x.ChequePrice == decTmpValue || x.BankName.Contains(text) || x.BranchName.Contains(text) || x.Status.Contains(text) || x.Description.Contains(text) || x.PayerName.Contains(text) || x.DaysToDueDate == ztmpValue).ToList();
                    break;
                default:
                    // The Between range here is dateSearch1 to dateSearch2, built from time1 and
                    // time2.
                    records = FilterData<ChequeRecHModel>.Filter(stringOrNumeric, conditionString, conditionNumeric, records, prop, text, between1, between2, dateSearch1, dateSearch2);
                    break;
            }
            records = records.ToList();
            return records;
        }

        /// <summary>
        /// Returns status-1 headers of one financial year with full audit fields. PageSerial is
        /// copied into both ChequeNumber and PageSerial, and each model is marked UnSaved = false.
        /// </summary>
        public List<ChequeRecHModel> GetChequeRecHForOpeningDocument(short financialYearId)
        {
            List<ChequeRecHModel> records = new List<ChequeRecHModel>();
            IEnumerable<ChequeRecH> rows = _unitOfWork.ChequeRecHRepository.Get(x => x.FinancialYear_ID == financialYearId && x.Fix_ChequeRecStatus_ID == 1);
            foreach (ChequeRecH row in rows)
            {
                records.Add(new ChequeRecHModel
                {
                    ID = row.RowID,
                    FDate1 = row.FDate1,
                    FDate2 = row.FDate2,
                    ChequeNumber = row.PageSerial,
                    PageSerial = row.PageSerial,
                    BankName = row.BankName,
                    BranchName = row.BranchName,
                    BankAccountNumber = row.AccountNumber,
                    ChequePrice = row.ChequePrice,
                    PayerCode = row.Person.RowCode,
                    PayerName = row.Person.RowName,
                    Status = row.Fix_ChequeRecStatus.RowName,
                    ChequeTrackingNumber = row.ChequeTrackingNumber,
                    Regard = row.Regard,
                    Description = row.RowDesc,
                    InsertBy = _unitOfWork.UserInfoRepository.GetById(row.InsertedBy).RowName,
                    InsertByID = _unitOfWork.UserInfoRepository.GetById(row.InsertedBy).RowID,
                    UpdateBy = _unitOfWork.UserInfoRepository.GetById(row.UpdatedBy)?.RowName ?? "",
                    FDateInsert = row.FDateInsert,
                    MDateInsert = DBAL.Tools.ToGregorianDateTime(row.FDateInsert),
                    FDateUpdate = row.FDateUpdate ?? "",
                    MDateUpdate = DBAL.Tools.ToGregorianDateTime(row.FDateUpdate),
                    MDate1 = row.MDate1,
                    MDate2 = row.MDate2,
                    FTimeInsert = row.FTimeInsert,
                    FTimeUpdate = row.FTimeUpdate ?? "",
                    RowUpdateVersion = (int?)row.RowUpdateVersion,
                    ChequeRecStatus = row.Fix_ChequeRecStatus_ID,
                    UnSaved = false
                });
            }
            return records;
        }
    }
}
