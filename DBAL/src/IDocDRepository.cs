/*
 * Contract for DocD reads and deletes. It covers a person's account book between two dates, with
 * or without descriptions, that person's Bed and Bes totals, and all person remainders. It also
 * returns day-book rows for a date range inside financial-year bounds, either plain or accumulated
 * daily, monthly or yearly. Finally it gives the DocD rows of one header id, deletes by a header
 * id, and builds a Bed/Bes sum from a query string.
 */
using System;
using System.Collections.Generic;
using Models;

namespace DBAL
{
    public interface IDocDRepository
    {
        IEnumerable<PersonModel> GetPersonAccountBook(int personId, DateTime date1, DateTime date2, bool showDescription);
        decimal GetPersonBedPrice(int personId);
        decimal GetPersonBesPrice(int personId);
        IEnumerable<PersonRemainderView> GetPersonRemainders();
        IEnumerable<DocDModel> GetDocDForDayBook(DateTime date1, DateTime date2, DateTime financialYearStart, DateTime financialYearEnd);
        IEnumerable<DocDModel> GetMonthlyDayBookAccumulative(DateTime date1, DateTime date2,DateTime financialYearStart, DateTime financialYearEnd);
        IEnumerable<DocDModel> GetYearlyDayBookAccumulative(DateTime date1, DateTime date2, DateTime financialYearStart, DateTime financialYearEnd);
        IEnumerable<DocDModel> GetDailyDayBookAccumulative(DateTime date1, DateTime date2, DateTime financialYearStart, DateTime financialYearEnd);

        IEnumerable<DocD> GetDocDByDocHId(int docHId);
        bool DeleteDocD(long DochID);
        DocDSumBedBes Get_sum_DocD(string Query);
    }
}
