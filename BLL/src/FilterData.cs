/*
 * Filters a sequence of T by reading one property through reflection and comparing its value with
 * user-entered text, an integer or a date range. Two overloads share the same branching. The List
 * overload runs the query at once and returns a new list. The IEnumerable overload returns a
 * deferred query, so the reflection and conversions run only when the caller enumerates it. Only
 * the search enum that matches the string-or-numeric mode is consulted.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace BLL
{
    public static class FilterData<T>
    {
        /// <summary>
        /// A mode value with no matching case leaves the initial empty list. A null property value
        /// makes ToString throw when that item is tested.
        /// </summary>
        public static List<T> Filter(StringOrNumeric stringOrNumeric, StringSearch stringSearch, NumericSearch numericSearch, List<T> data, PropertyInfo column, string text, string between1 = "", string between2 = "", DateTime? dt1 = null, DateTime? dt2 = null)
        {
            List<T> result = new List<T>();
            if (stringOrNumeric == StringOrNumeric.String)
            {
                switch (stringSearch)
                {
                    // SmartSearch has no logic of its own and falls through to the same substring
                    // test as Contain.
                    case StringSearch.SmartSearch:
                    case StringSearch.Contain:
                        result = data.Where(x => column.GetValue(x).ToString().Contains(text)).ToList();
                        break;
                    case StringSearch.StartWith:
                        result = data.Where(x => column.GetValue(x).ToString().StartsWith(text)).ToList();
                        break;
                    case StringSearch.Equal:
                        result = data.Where(x => column.GetValue(x).ToString().Equals(text)).ToList();
                        break;
                    case StringSearch.Opposite:
                        result = data.Where(x => !column.GetValue(x).ToString().Contains(text)).ToList();
                        break;
                    // Date range is inclusive on both ends. If dt1 or dt2 is null, the lifted
                    // comparison is false, so no item matches.
                    case StringSearch.Between:
                        result = data.Where(x =>
                        Convert.ToDateTime(column.GetValue(x)) >= dt1 &&
                        Convert.ToDateTime(column.GetValue(x)) <= dt2).ToList(); 
                        break;
                }
            }
            else
            {
                int num; int betweenNum1; int betweenNum2;
                // A failed parse leaves 0, so empty or invalid text compares against zero.
                // AllowThousands on its own accepts "1,000" as 1000 but rejects a sign or a
                // decimal point, so "-5" and "2.5" both become 0.
                Int32.TryParse(text, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out num);
                Int32.TryParse(between1, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out betweenNum1);
                Int32.TryParse(between2, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out betweenNum2);
                switch (numericSearch)
                {
                    case NumericSearch.Equal:
                        // The property value is converted to decimal and the int is widened to
                        // decimal, so a value of 2.5 is not Equal to 2 but is Greater than 2.
                        result = data.Where(x =>
                        Convert.ToDecimal(column.GetValue(x)) == num).ToList();
                        break;
                    case NumericSearch.Greater:
                        result = data.Where(x =>
                        Convert.ToDecimal(column.GetValue(x)) > num).ToList();
                        break;
                    case NumericSearch.Smaller:
                        result = data.Where(x =>
                        Convert.ToDecimal(column.GetValue(x)) < num).ToList();
                        break;
                    // Inclusive range. If betweenNum1 is larger than betweenNum2, nothing matches.
                    case NumericSearch.Between:
                        result = data.Where(x =>
                        Convert.ToDecimal(column.GetValue(x)) >= betweenNum1
                        && Convert.ToDecimal(column.GetValue(x)) <= betweenNum2).ToList(); ;
                        break;


                }
            }
            return result;

        }

        /// <summary>
        /// The lambdas capture column, text, the parsed numbers and the dates. Exceptions from
        /// GetValue or the conversions surface during enumeration, not here.
        /// </summary>
        public static IEnumerable<T> Filter(StringOrNumeric stringOrNumeric, StringSearch stringSearch, NumericSearch numericSearch, IEnumerable<T> data, PropertyInfo column, string text, string between1 = "", string between2 = "", DateTime? dt1 = null, DateTime? dt2 = null)
        {
            IEnumerable<T> result = null;
            if (stringOrNumeric == StringOrNumeric.String)
            {
                switch (stringSearch)
                {
                    case StringSearch.SmartSearch:
                    case StringSearch.Contain:
                        result = data.Where(x => column.GetValue(x).ToString().Contains(text));
                        break;
                    case StringSearch.StartWith:
                        result = data.Where(x => column.GetValue(x).ToString().StartsWith(text));
                        break;
                    case StringSearch.Equal:
                        result = data.Where(x => column.GetValue(x).ToString().Equals(text));
                        break;
                    case StringSearch.Opposite:
                        result = data.Where(x => !column.GetValue(x).ToString().Contains(text));
                        break;
                    case StringSearch.Between:
                        result = data.Where(x =>
                        Convert.ToDateTime(column.GetValue(x)) >= dt1 &&
                        Convert.ToDateTime(column.GetValue(x)) <= dt2);
                        break;
                }
            }
            else
            {
                int num; int betweenNum1; int betweenNum2;
                // Unlike the List overload, commas are stripped and the default integer style is
                // used, which allows a leading sign and surrounding whitespace. For example,
                // "-1,000" becomes -1000 here, while the other overload parses it to 0.
                Int32.TryParse(text.Replace(",", ""), out num);
                Int32.TryParse(between1.Replace(",", ""), out betweenNum1);
                Int32.TryParse(between2.Replace(",", ""), out betweenNum2);
                switch (numericSearch)
                {
                    case NumericSearch.Equal:
                        result = data.Where(x =>
                        Convert.ToDecimal(column.GetValue(x)) == num);
                        break;
                    case NumericSearch.Greater:
                        result = data.Where(x =>
                        Convert.ToDecimal(column.GetValue(x)) > num);
                        break;
                    case NumericSearch.Smaller:
                        result = data.Where(x =>
                        Convert.ToDecimal(column.GetValue(x)) < num);
                        break;
                    // Same inclusive bounds as the List overload. A reversed range yields an empty
                    // sequence.
                    case NumericSearch.Between:
                        result = data.Where(x =>
                        Convert.ToDecimal(column.GetValue(x)) >= betweenNum1
                        && Convert.ToDecimal(column.GetValue(x)) <= betweenNum2);
                        break;


                }
            }
            // When no case matches the search enum, this returns null rather than an empty
            // sequence.
            return result;

        }
    }
}
