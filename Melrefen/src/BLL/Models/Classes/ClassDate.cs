/*
 * Builds today's and yesterday's date in the Persian calendar as year/MM/dd strings, taken from
 * the local clock.
 */
using System;
using System.Globalization;

namespace BLL.Models.Classes
{
    public class ClassDate
    {
        public static string PersianDate()
        {
            var p = new PersianCalendar();
            string day, month, year;
            // The year is not zero-padded, while month and day are padded to two digits. For
            // example, a month of 7 prints as 07.
            var now = DateTime.Now;
            year = p.GetYear(now).ToString();
            month = p.GetMonth(now).ToString("00");
            day = p.GetDayOfMonth(now).ToString("00");
            return year + "/" + month + "/" + day;
        }

        public static string PersianDateYesterday()
        {
            var p = new PersianCalendar();
            string day, month, year;
            var dt = DateTime.Now;
            // One day is subtracted before converting, so the calendar handles month and year
            // rollover. On the first day of a month the result is the last day of the previous
            // month.
            var dt1 = dt.AddDays(-1);
            year = p.GetYear(dt1).ToString();
            month = p.GetMonth(dt1).ToString("00");
            day = p.GetDayOfMonth(dt1).ToString("00");
            return year + "/" + month + "/" + day;
        }
    }
}
