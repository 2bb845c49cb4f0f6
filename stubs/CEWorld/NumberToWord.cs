// Stand-in for CEWorld.Convert.NumberToWord (a DLL that is not served here): writes a whole number in Persian words,
// as an amount is written on an invoice or a cheque.
using System.Collections.Generic;
using System.Globalization;

namespace CEWorld.Convert
{
    public static class NumberToWord
    {
        private static readonly string[] ones = { "", "یک", "دو", "سه", "چهار", "پنج", "شش", "هفت", "هشت", "نه" };
        private static readonly string[] teens = { "ده", "یازده", "دوازده", "سیزده", "چهارده", "پانزده", "شانزده", "هفده", "هجده", "نوزده" };
        private static readonly string[] tens = { "", "", "بیست", "سی", "چهل", "پنجاه", "شصت", "هفتاد", "هشتاد", "نود" };
        private static readonly string[] hundreds = { "", "صد", "دویست", "سیصد", "چهارصد", "پانصد", "ششصد", "هفتصد", "هشتصد", "نهصد" };
        private static readonly string[] scales = { "", "هزار", "میلیون", "میلیارد", "تریلیون", "تریلیارد", "کوادریلیون" };

        /// <summary>
        /// The whole part of the number in the text, in words ("صفر" for zero, "منفی" before a negative);
        /// text that is no number gives an empty string.
        /// </summary>
        public static string PersianConvertNumberToWord(string number)
        {
            if (!decimal.TryParse((number ?? "").Replace(",", "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal value))
            {
                return "";
            }
            value = decimal.Truncate(value);
            if (value == 0)
            {
                return "صفر";
            }
            string sign = value < 0 ? "منفی " : "";
            value = System.Math.Abs(value);
            var groups = new List<string>();
            for (int scale = 0; value > 0; scale++, value = decimal.Truncate(value / 1000))
            {
                int group = (int)(value % 1000);
                if (group > 0)
                {
                    groups.Insert(0, Group(group) + (scale > 0 ? " " + scales[scale] : ""));
                }
            }
            return sign + string.Join(" و ", groups);
        }

        private static string Group(int number)
        {
            var words = new List<string>();
            if (number >= 100)
            {
                words.Add(hundreds[number / 100]);
            }
            number %= 100;
            if (number >= 10 && number < 20)
            {
                words.Add(teens[number - 10]);
            }
            else
            {
                if (number >= 20)
                {
                    words.Add(tens[number / 10]);
                }
                if (number % 10 > 0)
                {
                    words.Add(ones[number % 10]);
                }
            }
            return string.Join(" و ", words);
        }
    }
}
