/*
 * Provides extension methods that turn a DateTime into a Persian-calendar yyyy/MM/dd string, parse
 * such a string back into a DateTime, and name a weekday in Persian. Each call creates a fresh
 * PersianCalendar and keeps no state.
 */
using System;
using System.Globalization;

namespace BLL.Models.Converting
{
    public static class Converting
    {
        public static string ToShamsi(this DateTime value)
        {
            var p = new PersianCalendar();
            // Inside these custom numeric formats the slash is copied literally. The year pads to
            // four digits and month and day to two, so a month of 7 with a day of 5 ends in 07/05.
            // Dates before the calendar's MinSupportedDateTime throw.
            return p.GetYear(value).ToString("0000/") + p.GetMonth(value).ToString("00/") +
                   p.GetDayOfMonth(value).ToString("00");
        }

        public static DateTime ToGregorian(this string value)
        {
            try
            {
                if (value != null)
                {
                    // The first three slash-separated parts are read as the Persian year, month
                    // and day, and any further parts are ignored. A successful result is always at
                    // midnight.
                    var strArray = value.Split('/');
                    var p = new PersianCalendar();
                    return new DateTime(Convert.ToInt32(strArray[0]), Convert.ToInt32(strArray[1]), Convert.ToInt32(strArray[2]), p);
                }

                return DateTime.Now;
            }
            catch
            {
                // Any failure is swallowed and the current local date and time is returned, the
                // same as for null input. Failures include fewer than three parts, non-numeric
                // text, or a day the Persian calendar lacks.
                return DateTime.Now;
            }
        }
        public static string PersianDayOfWeek(this DateTime date)
        {
            // Two of the names contain U+200C, the zero-width non-joiner. The default branch is
            // reached only for a value outside the seven DayOfWeek members.
            switch (date.DayOfWeek)
            {
                case DayOfWeek.Saturday:
                    return "شنبه";
                case DayOfWeek.Sunday:
                    return "یک\u200Cشنبه";
                case DayOfWeek.Monday:
                    return "دوشنبه";
                case DayOfWeek.Tuesday:
                    return "سه\u200Cشنبه";
                case DayOfWeek.Wednesday:
                    return "چهارشنبه";
                case DayOfWeek.Thursday:
                    return "پنجشنبه";
                case DayOfWeek.Friday:
                    return "جمعه";
                default:
                    return "";

            }
        }

        /// <summary>
        /// Card readers take amounts in rials. When the program's monetary unit
        /// (Variable.MonetaryUnitID, Fix_MonetaryUnits) is the toman, an amount is multiplied by
        /// 10 on its way to the reader and divided by 10 on its way back.
        /// </summary>
        public static decimal ConvertMonetaryUnitForPOS(decimal price)
        {
            return Melrefen.Variable.MonetaryUnitID == TomanMonetaryUnitID ? price * 10 : price;
        }

        public static decimal ConvertMonetaryUnitFromPOS(decimal price)
        {
            return Melrefen.Variable.MonetaryUnitID == TomanMonetaryUnitID ? price / 10 : price;
        }

        private const byte TomanMonetaryUnitID = 2;
    }
}
