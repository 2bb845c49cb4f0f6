/*
 * Supplies cheque book pages for two uses: the pages still free for a new or edited cheque
 * payment, and grid rows that pair each page with the first cheque payment recorded on it. Both
 * methods read through the shared unit of work. The grid method builds all rows in memory first
 * and then applies a single filter chosen by field name. For most fields it hands the chosen model
 * property to FilterData, which does the string, numeric or range search.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DBAL;
using Models;

namespace BLL
{
    public class ChequeBookPageBLL
    {
        private UnitOfWork _unitOfWork;
        public ChequeBookPageBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        /// <summary>
        /// Returns the non-void pages of the book that no saved payment uses and, when a grid list
        /// is given, that no unsaved grid row uses by serial. The page passed as chequeBookPageID
        /// stays in the result, so a payment being edited can keep its own page.
        /// </summary>
        public List<ChequeBookPagesModel> GetChequeBookPagesByChequeBook(int chequeBookID, int chequeBookPageID, List<ChequePayHModel> chequePayHForGrids)
        {
            // Loads every page of every book, and the Where below narrows them to this book in
            // memory.
            var chequeBookPages = _unitOfWork.ChequeBookPageRepository.Get();

            var noBookIds = _unitOfWork.ChequePayHRepository.Get(x => x.ChequeBookPage.ChequeBook_ID == chequeBookID && x.ChequeBookPage_ID != chequeBookPageID).Select(x => x.ChequeBookPage_ID).ToList();

            if (chequePayHForGrids != null)
            {
                // Grid rows are matched by serial (ChequeNumber against PageSerial), not by page
                // ID, because they may not be saved yet.
                var usedChequeSerials = chequePayHForGrids.Where(x => x.ChequeBookID == chequeBookID && x.ChequeBookPageID != chequeBookPageID).Select(x => x.ChequeNumber).ToList();

                return chequeBookPages
                    .Where(x => x.ChequeBook_ID == chequeBookID && !noBookIds.Contains(x.RowID) && !usedChequeSerials.Contains(x.PageSerial) && x.IsVoid == false)
                    .Select(x => new ChequeBookPagesModel
                    {
                        ID = x.RowID,
                        ChequeSerial = x.PageSerial,
                        ChequeBookPageSerial = x.PageSerial.ToString(),
                    }).ToList();
            }

            return chequeBookPages
                    .Where(x => x.ChequeBook_ID == chequeBookID && !noBookIds.Contains(x.RowID) && x.IsVoid == false)
                    .Select(x => new ChequeBookPagesModel
                    {
                        ID = x.RowID,
                        ChequeSerial = x.PageSerial,
                        ChequeBookPageSerial = x.PageSerial.ToString(),
                    }).ToList();
        }

        /// <summary>
        /// The condition value is read as both a StringSearch and a NumericSearch, and FilterData
        /// picks the one that fits stringOrNumeric.
        /// </summary>
        public List<ChequeBookPagesModel> GetChequeBookPagesForGrids(StringOrNumeric stringOrNumeric, string field, int condition, string text, string between1, string between2, int chequeBookID, DateTime time1, DateTime time2, bool isVoid)
        {
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;

            List<ChequeBookPagesModel> chequeBookPages = new List<ChequeBookPagesModel>();

            var chequeBook = _unitOfWork.ChequeBookPageRepository.Get(x => x.ChequeBook_ID == chequeBookID);
            foreach (var item in chequeBook)
            {
                // Runs one query per page and keeps only the first payment found. Pages without a
                // payment get empty strings, null dates and price 0, and are flagged as not used.
                var cheque = _unitOfWork.ChequePayHRepository.Get(x => x.ChequeBookPage_ID == item.RowID).FirstOrDefault();
                chequeBookPages.Add(new ChequeBookPagesModel
                {
                    ID = item.RowID,
                    ChequeSerial = item.PageSerial,
                    IssueDate = cheque?.FDate1 ?? "",
                    MIssueDate = cheque?.MDate1 ?? null,
                    DueDate = cheque?.FDate2 ?? "",
                    MDueDate = cheque?.MDate2 ?? null,
                    ChequePrice = cheque?.ChequePrice ?? 0,
                    PersonCode = cheque?.Person?.RowCode ?? "",
                    PersonName = cheque?.Person?.RowName ?? "",
                    Used = cheque != null ? true : false,
                    IsVoid = item.IsVoid,
                });
            }

            // Widens the range to whole days: time1 starts at 00:00:00 and time2 ends at 23:59:59,
            // so a range from one day to that same day takes in all of it.
            DateTime dateTime1 = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            DateTime dateTime2 = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);
            // Text that fails to parse leaves the value at 0. AllowThousands with the invariant
            // culture reads "1,500" as 1500.
            decimal.TryParse($"{text}", NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out decimal inputText);
            decimal.TryParse($"{between1}", NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out decimal inputBetween1);
            decimal.TryParse($"{between2}", NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out decimal inputBetween2);

            PropertyInfo propertyInfo = typeof(ChequeBookPagesModel).GetProperty(field);
            // For a Between search on IssueDate or DueDate, the range is tested against MIssueDate
            // or MDueDate instead of the string date fields.
            if (stringSearch == StringSearch.Between)
            {
                if (field == "IssueDate")
                {
                    propertyInfo = typeof(ChequeBookPagesModel).GetProperty("M" + field);
                }
                if (field == "DueDate")
                {
                    propertyInfo = typeof(ChequeBookPagesModel).GetProperty("M" + field);
                }
            }

            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // Matches text against the serial, the price, both date strings and the person
                    // code and name together. The serial test uses the parsed number cut to a
                    // long.
                    chequeBookPages = chequeBookPages.Where(x =>
                        x.ChequeSerial == (long)inputText ||
                        x.IssueDate.Contains(text) ||
                        x.DueDate.Contains(text) ||
                        x.ChequePrice == inputText ||
                        x.PersonCode.Contains(text) ||
                        x.PersonName.Contains(text)).ToList();
                    break;
                case "IsVoid":
                    // Filters on the isVoid argument, not on the search text.
                    chequeBookPages = chequeBookPages.Where(x => x.IsVoid == isVoid).ToList();
                    break;
                default:

                    chequeBookPages = FilterData<ChequeBookPagesModel>.Filter(stringOrNumeric, stringSearch, numericSearch, chequeBookPages, propertyInfo, text, between1, between2 ,dateTime1, dateTime2);
                    break;
            }

            return chequeBookPages;
        }
    }
}
