/*
 * Formats the current date, or the date one day earlier, as Persian (Solar Hijri) calendar text in
 * year/month/day order with a slash between the parts. Month and day are padded to two digits and
 * the year is left as it is.
 */
using System;
using System.Globalization;

namespace BLL.Factors
{
    public class ClassDate
    {
        public static string PersianDate()
        {
            PersianCalendar pc = new PersianCalendar();

            string Day;
            string Month;
            string Year;
            string result = "";
            // DateTime.Now is read once so all parts come from the same day.
            DateTime now = DateTime.Now;
            Year = pc.GetYear(now).ToString();
            // The "00" format pads a single digit, so month 3 becomes "03" and every month and day
            // part is two characters wide.
            Month = pc.GetMonth(now).ToString("00");
            Day = pc.GetDayOfMonth(now).ToString("00");
            result = Year + "/" + Month + "/" + Day;

            return result;
        }
        /// <summary>
        /// Reads DateTime.Now on its own, separately from PersianDate.
        /// </summary>
        public static string PersianDateYesterday()
        {
            PersianCalendar pc = new PersianCalendar();

            string Day;
            string Month;
            string Year;
            string result = "";
            DateTime dt = DateTime.Now;
            // A day is subtracted before converting, so the Persian calendar handles boundaries.
            // On the first day of a Persian month the result is the last day of the month before,
            // and on the first day of the year it is the previous year's last day.
            DateTime ddt = dt.AddDays(-1);
            Year = pc.GetYear(ddt).ToString();
            Month = pc.GetMonth(ddt).ToString("00");
            Day = pc.GetDayOfMonth(ddt).ToString("00");
            result = Year + "/" + Month + "/" + Day;

            return result;
        }


    }
}
