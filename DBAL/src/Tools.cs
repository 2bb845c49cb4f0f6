/*
 * Extension helpers for Persian calendar dates and number strings. They convert between a Persian
 * year/month/day string and a DateTime, count whole calendar days between two nullable DateTimes,
 * and strip thousands separators.
 */
using System;

namespace DBAL
{
    public static class Tools
    {
        /// <summary>
        /// Reads the year from characters 0 to 3, the month from 5 to 6 and the day from 8 to 9, so
        /// any single separator character works. Null, a string that is too short, non-digits or a
        /// date invalid in the Persian calendar all give null.
        /// </summary>
        public static DateTime? ToGregorianDateTime(this string persianDate)
        {
            if (persianDate != null)
            {
                try
                {
                    int year = Convert.ToInt32(persianDate.Substring(0, 4));
                    int month = Convert.ToInt32(persianDate.Substring(5, 2));
                    int day = Convert.ToInt32(persianDate.Substring(8, 2));
                    var date = new DateTime(year, month, day, new System.Globalization.PersianCalendar());
                    return date;
                }
                catch (Exception)
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Writes the layout that ToGregorianDateTime reads: a four-digit year, a slash, a
        /// two-digit month, a slash and a two-digit day, all in the Persian calendar.
        /// </summary>
        public static string ToShamsi(this DateTime value)
        {
            System.Globalization.PersianCalendar pc = new System.Globalization.PersianCalendar();
            return pc.GetYear(value).ToString("0000/") + pc.GetMonth(value).ToString("00/") + pc.GetDayOfMonth(value).ToString("00");
        }

        /// <summary>
        /// Returns time1 minus time2 in days. It counts the earlier date from midnight and the
        /// later one from 23:59:59, so only calendar days matter. Two times on consecutive days
        /// give 1 or -1, two times on the same day give 0, and a null on either side gives 0
        /// because both comparisons are false.
        /// </summary>
        public static int GetDifferenceBetweenDateTiems(this DateTime? time1, DateTime? time2)
        {
            int days = 0;
            if (time1 < time2)
            {
                DateTime a = new DateTime(time1.Value.Year, time1.Value.Month, time1.Value.Day, 0, 0, 0);
                DateTime b = new DateTime(time2.Value.Year, time2.Value.Month, time2.Value.Day, 23, 59, 59);
                days = (a - b).Days;
            }
            if (time1 > time2)
            {
                DateTime a = new DateTime(time1.Value.Year, time1.Value.Month, time1.Value.Day, 23, 59, 59);
                DateTime b = new DateTime(time2.Value.Year, time2.Value.Month, time2.Value.Day, 0, 0, 0);
                days = (a - b).Days;
            }
            return days;
        }

        /// <summary>
        /// Removes commas only, so "1,250,000" becomes "1250000". A null input throws.
        /// </summary>
        public static string CurrencyToString(this string currency)
        {
            return currency.Replace(",", "");
        }
    }
}
