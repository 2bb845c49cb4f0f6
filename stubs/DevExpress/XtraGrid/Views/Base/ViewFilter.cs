// Stand-in for DevExpress WinForms (DevExpress.XtraGrid.Views.Base.ViewFilter), which is not served here; see the README.
// The view's active filter: criteria strings as the code writes them, such as
// "Contains([ProductName], 'a') AND Contains([ProductName], 'b') OR Contains([ProductBarcode], 'c')",
// evaluated for real on each row (functions Contains, StartsWith, EndsWith; comparisons =, <>, <, >, <=, >=;
// And, Or, Not and parentheses).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public partial class ViewFilter
    {
        private static readonly Regex Token = new Regex(@"\s*(\[[^\]]+\]|'(?:[^']|'')*'|-?\d+(?:\.\d+)?|<>|!=|<=|>=|=|<|>|\(|\)|,|[A-Za-z_]+)");
        private readonly ColumnView view;
        private readonly List<string> criteria = new List<string>();

        public ViewFilter(ColumnView view)
        {
            this.view = view;
        }

        public void Add(GridColumn column, ColumnFilterInfo filterInfo)
        {
            // The column argument is ignored: each non-blank filter string is appended to one flat
            // list, and a row must pass all of them, whereas DevExpress ties each filter to its
            // column.
            if (!string.IsNullOrWhiteSpace(filterInfo.FilterString))
            {
                criteria.Add(filterInfo.FilterString);
            }
            view.OnFilterChanged();
        }

        public void Clear()
        {
            criteria.Clear();
            view.OnFilterChanged();
        }

        internal bool IsFit(Func<string, object> getFieldValue)
        {
            foreach (var text in criteria)
            {
                var tokens = Token.Matches(text).Cast<Match>().Select(m => m.Groups[1].Value).ToList();
                int position = 0;
                if (!Truth(ParseOr(tokens, ref position, getFieldValue)))
                {
                    return false;
                }
            }
            return true;
        }

        private static bool Truth(object value)
        {
            return value is bool && (bool)value;
        }

        private static bool Is(List<string> tokens, int position, string word)
        {
            return position < tokens.Count && tokens[position].Equals(word, StringComparison.OrdinalIgnoreCase);
        }

        private static object ParseOr(List<string> tokens, ref int position, Func<string, object> field)
        {
            object result = ParseAnd(tokens, ref position, field);
            while (Is(tokens, position, "Or"))
            {
                position++;
                object right = ParseAnd(tokens, ref position, field);
                result = Truth(result) || Truth(right);
            }
            return result;
        }

        private static object ParseAnd(List<string> tokens, ref int position, Func<string, object> field)
        {
            object result = ParseComparison(tokens, ref position, field);
            while (Is(tokens, position, "And"))
            {
                position++;
                object right = ParseComparison(tokens, ref position, field);
                result = Truth(result) && Truth(right);
            }
            return result;
        }

        private static object ParseComparison(List<string> tokens, ref int position, Func<string, object> field)
        {
            if (Is(tokens, position, "Not"))
            {
                position++;
                return !Truth(ParseComparison(tokens, ref position, field));
            }
            object left = ParseOperand(tokens, ref position, field);
            if (position >= tokens.Count)
            {
                return left;
            }
            string op = tokens[position];
            // Only these comparison operators are read; an operator word of the DevExpress
            // criteria language such as Like, In or Between is not one here, so the bare left
            // value comes back and the row fails unless that value is true.
            if (op != "=" && op != "<>" && op != "!=" && op != "<" && op != ">" && op != "<=" && op != ">=")
            {
                return left;
            }
            position++;
            object right = ParseOperand(tokens, ref position, field);
            int compared = Compare(left, right);
            switch (op)
            {
                case "=": return compared == 0;
                case "<>":
                case "!=": return compared != 0;
                case "<": return compared < 0;
                case ">": return compared > 0;
                case "<=": return compared <= 0;
                default: return compared >= 0;
            }
        }

        private static object ParseOperand(List<string> tokens, ref int position, Func<string, object> field)
        {
            string token = tokens[position++];
            if (token == "(")
            {
                object inner = ParseOr(tokens, ref position, field);
                position++;
                return inner;
            }
            if (token.StartsWith("["))
            {
                return field(token.Substring(1, token.Length - 2));
            }
            if (token.StartsWith("'"))
            {
                return token.Substring(1, token.Length - 2).Replace("''", "'");
            }
            if (token.Equals("True", StringComparison.OrdinalIgnoreCase) || token.Equals("False", StringComparison.OrdinalIgnoreCase))
            {
                return bool.Parse(token);
            }
            if (char.IsDigit(token[0]) || token[0] == '-')
            {
                return decimal.Parse(token, CultureInfo.InvariantCulture);
            }
            // A function: Name(argument, argument).
            var arguments = new List<object>();
            if (position < tokens.Count && tokens[position] == "(")
            {
                position++;
                while (position < tokens.Count && tokens[position] != ")")
                {
                    arguments.Add(ParseOr(tokens, ref position, field));
                    if (position < tokens.Count && tokens[position] == ",")
                    {
                        position++;
                    }
                }
                position++;
            }
            string text = arguments.Count > 0 ? Convert.ToString(arguments[0], CultureInfo.CurrentCulture) : "";
            string part = arguments.Count > 1 ? Convert.ToString(arguments[1], CultureInfo.CurrentCulture) : "";
            // Only Contains, StartsWith, EndsWith and IsNullOrEmpty are evaluated, on text, and
            // any other function name gives false, whereas the DevExpress criteria language has
            // many more functions, such as Upper, Lower and Len.
            switch (token.ToLowerInvariant())
            {
                case "contains": return text.IndexOf(part, StringComparison.CurrentCultureIgnoreCase) >= 0;
                case "startswith": return text.StartsWith(part, StringComparison.CurrentCultureIgnoreCase);
                case "endswith": return text.EndsWith(part, StringComparison.CurrentCultureIgnoreCase);
                case "isnullorempty": return text.Length == 0;
                default: return false;
            }
        }

        private static int Compare(object left, object right)
        {
            if (left is DBNull)
            {
                left = null;
            }
            if (left == null || right == null)
            {
                return left == null && right == null ? 0 : left == null ? -1 : 1;
            }
            decimal leftNumber, rightNumber;
            if (!(left is bool) && decimal.TryParse(Convert.ToString(left, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out leftNumber)
                && decimal.TryParse(Convert.ToString(right, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out rightNumber))
            {
                return leftNumber.CompareTo(rightNumber);
            }
            return string.Compare(Convert.ToString(left, CultureInfo.InvariantCulture), Convert.ToString(right, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
        }
    }
}
