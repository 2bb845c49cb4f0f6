/*
 * Builds a POS transaction report for one branch and a date range, with the same field-based
 * search as the grids. Rows come already shaped as PosResultModel from the repository's
 * GetPosResults, bounded by whole days. They are then filtered in memory and materialized with
 * ToList.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace BLL
{
    public class PosResultBLL
    {
        private UnitOfWork _unitOfWork;
        public PosResultBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public List<PosResultModel> GetPosReport(StringOrNumeric stringOrNumeric, string field,
           int condition, string text, string between1, string between2, DateTime time1, DateTime time2, int branchId)
        {
            var stringSearch = (StringSearch)condition;
            var numericSearch = (NumericSearch)condition;
            // Day D at 14:30 becomes D 00:00:00, and time2 on day E becomes E 23:59:59, so both
            // end days are included.
            var mDateMinus = new DateTime(time1.Year, time1.Month, time1.Day, 0, 0, 0);
            var mDatePlus = new DateTime(time2.Year, time2.Month, time2.Day, 23, 59, 59);

            IEnumerable<PosResultModel> results = _unitOfWork.PosResultRepository.GetPosResults(mDateMinus, mDatePlus, branchId);
            Decimal price;
            // The text goes through Tools.CurrencyToString before parsing. If parsing fails, price
            // stays 0, so AllRows also matches rows with a zero Price.
            Decimal.TryParse(Tools.CurrencyToString(text), out price);
            var prop = typeof(PosResultModel).GetProperty(field);

            // For Between, PosFDate and SystemFDate searches are pointed at PosMDate and
            // SystemMDate, the fields paired with them, so the date bounds apply there.
            if (stringSearch == StringSearch.Between)
            {
                switch (field)
                {
                    case "PosFDate": prop = typeof(PosResultModel).GetProperty("PosMDate"); break;
                    case "SystemFDate": prop = typeof(PosResultModel).GetProperty("SystemMDate"); break;
                }
            }

            switch (field)
            {
                case "ShowAll": break;

                case "AllRows":
                    // The filter is deferred and runs only when ToList is called on return;
                    // SystemTime is compared through its ToString text.
                    results = results.Where(x => (x.PosName.Contains(text) || x.TrackingNumber.Contains(text)
                                || x.PosFDate.Contains(text) || x.PosTime.Contains(text)
                                || x.Status.Contains(text) || x.Price == price
                                || x.CardNumber.Contains(text) || x.BankName.Contains(text)
                                || x.TerminalNumber.Contains(text) || x.Serial.Contains(text)
                                || x.TrxnPRN.Contains(text) || x.InsertedBy.Contains(text)
                                || x.SystemFDate.Contains(text) || x.SystemTime.ToString().Contains(text)));
                    break;
                default:
                    // Gets both enum readings of condition, the between strings and the whole-day
                    // bounds.
                    results = FilterData<PosResultModel>.Filter(stringOrNumeric, stringSearch, numericSearch, results, prop, text, between1, between2, mDateMinus, mDatePlus);
                    break;
            }
            return results.ToList();
        }
    }
}
