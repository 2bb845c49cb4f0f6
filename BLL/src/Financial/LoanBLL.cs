/*
 * Loads every loan view row through the unit of work and filters the list in memory. Both search
 * methods widen the dates to whole days. They then filter by RowName text, pass the named property
 * and operator to FilterData, or skip filtering for "ShowAll", and apply the date range last.
 */
using DBAL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Data;

namespace BLL.Financial
{
    public class LoanBLL
    {
        private UnitOfWork _unitOfWork;

        public LoanBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        /// <summary>
        /// Passes the loan id straight to the repository, which defines what the four tuple values
        /// mean.
        /// </summary>
        public Tuple<int, decimal, long, long> NumberAghsat(long Lid)
        {
             return _unitOfWork.LoanRepository.NumberLoan(Lid);
        }
        public List<LoanView> GetLoanByAllConditions(StringOrNumeric stringOrNumeric, string field, int condition, string text, string between1, string between2, bool? isActive, DateTime dt1, DateTime dt2)
        {
            // The same integer is cast to both enums, so FilterData gets a string and a numeric
            // operator.
            StringSearch where = (StringSearch)condition;
            NumericSearch search = (NumericSearch)condition;

            List<LoanView> Loans = new List<LoanView>();

            Loans.AddRange(_unitOfWork.LoanViewRepository.Get(null, null, ""));
            // GetProperty returns null when field names no public property, as with "ShowAll" or
            // "AllRows", but those never reach FilterData.
            var propertyInf = typeof(LoanView).GetProperty(field);

            dt1 = new DateTime(dt1.Year, dt1.Month, dt1.Day, 0, 0, 0);
            // For example, a dt2 of 14:15 becomes 23:59:59 that day, so later loans on the end
            // date still match.
            dt2 = new DateTime(dt2.Year, dt2.Month, dt2.Day, 23, 59, 59);
            if (field != "ShowAll")
            {
                if (field == "AllRows")
                {
                    //فیلتر کردن تمام ردیف ها
                    Loans = Loans.Where(x => (x.RowName.Contains(text)) && x.Mdate >= dt1 && x.Mdate <= dt2).ToList();
                }
                else
                {
                    Loans = FilterData<LoanView>.Filter(stringOrNumeric, where, search, Loans, propertyInf, text, between1, between2, dt1, dt2);
                }
            }
            // The date check runs after every branch, so "ShowAll" still respects the range.
            return Loans.Where(x => x.Mdate >= dt1 && x.Mdate <= dt2).ToList(); ;
        }
        public List<LoanView> GetLoanByAllConditions2(StringOrNumeric stringOrNumeric, string field, int condition, string text, string between1, string between2, bool? isActive, DateTime dt1, DateTime dt2, int cid)
        {
            StringSearch where = (StringSearch)condition;
            NumericSearch search = (NumericSearch)condition;

            List<LoanView> Loans = new List<LoanView>();

            Loans.AddRange(_unitOfWork.LoanViewRepository.Get(null, null, ""));
            var propertyInf = typeof(LoanView).GetProperty(field);

            dt1 = new DateTime(dt1.Year, dt1.Month, dt1.Day, 0, 0, 0);
            dt2 = new DateTime(dt2.Year, dt2.Month, dt2.Day, 23, 59, 59);
            if (field != "ShowAll")
            {
                if (field == "AllRows")
                {
                    // Unlike the first method, "AllRows" here ignores text and filters only by
                    // date.
                    Loans = Loans.Where(x => (x.Mdate >= dt1 && x.Mdate <= dt2)).ToList();
                }
                else
                {
                    Loans = FilterData<LoanView>.Filter(stringOrNumeric, where, search, Loans, propertyInf, text, between1, between2, dt1, dt2);
                }
            }
            // The Cid match is applied only here, after any text filtering.
            return Loans.Where(x => x.Mdate >= dt1 && x.Mdate <= dt2 && x.Cid == cid).ToList(); ;
        }

    }
}
