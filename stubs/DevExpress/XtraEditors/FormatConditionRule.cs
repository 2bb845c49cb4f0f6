// Stand-in for DevExpress WinForms (XtraEditors format condition rules), which is not served here; see the README.
// A rule says whether a row or cell fits (IsFit) and with which Appearance it is then painted; the grid asks it.
// Expressions are the small criteria language the designer files use: [Field] op value|[Field], joined by And / Or.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// This stub knows only these four conditions, while the DevExpress enum also has NotEqual,
    /// Less, Between and others.
    /// </summary>
    public enum FormatCondition
    {
        None,
        Equal,
        Greater,
        Expression
    }

    public abstract partial class FormatConditionRuleBase
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        // value: the cell's value; getFieldValue: the value of another column of the same row, by field name.
        public abstract bool IsFit(object value, Func<string, object> getFieldValue);
    }

    public partial class FormatConditionRuleValue : FormatConditionRuleBase
    {
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }
        public string Expression { get; set; }

        public override bool IsFit(object value, Func<string, object> getFieldValue)
        {
            switch (Condition)
            {
                case FormatCondition.Expression:
                    return CriteriaEvaluator.Evaluate(Expression, getFieldValue);
                case FormatCondition.Equal:
                    return CriteriaEvaluator.Compare(value, Value1) == 0;
                case FormatCondition.Greater:
                    return CriteriaEvaluator.Compare(value, Value1) > 0;
                default:
                    return false;
            }
        }
    }

    public partial class FormatConditionRuleExpression : FormatConditionRuleBase
    {
        private string predefinedName;

        public string Expression { get; set; }

        // A predefined name stands for a ready-made appearance.
        public string PredefinedName
        {
            get { return predefinedName; }
            set
            {
                predefinedName = value;
                // In this stub only "Red Fill" sets an appearance, and any other name is stored
                // but changes nothing, while DevExpress also offers other predefined formats, such
                // as green and yellow fills.
                if (value == "Red Fill")
                {
                    Appearance.BackColor = Color.FromArgb(255, 199, 206);
                    Appearance.Options.UseBackColor = true;
                }
            }
        }

        public override bool IsFit(object value, Func<string, object> getFieldValue)
        {
            return CriteriaEvaluator.Evaluate(Expression, getFieldValue);
        }
    }

    /// <summary>
    /// This stub reads only comparisons, And, Or and parentheses, with no Not, functions, In or
    /// Between, while DevExpress evaluates its full criteria language.
    /// </summary>
    internal static class CriteriaEvaluator
    {
        private static readonly Regex Token = new Regex(@"\s*(\[[^\]]+\]|'[^']*'|-?\d+(\.\d+)?|<>|!=|<=|>=|=|<|>|\(|\)|[A-Za-z_]+)");

        public static bool Evaluate(string expression, Func<string, object> getFieldValue)
        {
            if (string.IsNullOrWhiteSpace(expression))
            {
                return false;
            }
            var tokens = new List<string>();
            // Characters that no token matches are skipped here, while the DevExpress criteria
            // parser throws on text it cannot read.
            foreach (Match match in Token.Matches(expression))
            {
                tokens.Add(match.Groups[1].Value);
            }
            int position = 0;
            return ParseOr(tokens, ref position, getFieldValue);
        }

        private static bool ParseOr(List<string> tokens, ref int position, Func<string, object> getFieldValue)
        {
            bool result = ParseAnd(tokens, ref position, getFieldValue);
            while (position < tokens.Count && tokens[position].Equals("Or", StringComparison.OrdinalIgnoreCase))
            {
                position++;
                bool right = ParseAnd(tokens, ref position, getFieldValue);
                result = result || right;
            }
            return result;
        }

        private static bool ParseAnd(List<string> tokens, ref int position, Func<string, object> getFieldValue)
        {
            bool result = ParseComparison(tokens, ref position, getFieldValue);
            while (position < tokens.Count && tokens[position].Equals("And", StringComparison.OrdinalIgnoreCase))
            {
                position++;
                bool right = ParseComparison(tokens, ref position, getFieldValue);
                result = result && right;
            }
            return result;
        }

        private static bool ParseComparison(List<string> tokens, ref int position, Func<string, object> getFieldValue)
        {
            if (position < tokens.Count && tokens[position] == "(")
            {
                position++;
                bool inner = ParseOr(tokens, ref position, getFieldValue);
                position++;
                return inner;
            }
            object left = Operand(tokens[position++], getFieldValue);
            if (position >= tokens.Count || !IsOperator(tokens[position]))
            {
                return left is bool && (bool)left;
            }
            string op = tokens[position++];
            object right = Operand(tokens[position++], getFieldValue);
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

        private static bool IsOperator(string token)
        {
            return token == "=" || token == "<>" || token == "!=" || token == "<" || token == ">" || token == "<=" || token == ">=";
        }

        private static object Operand(string token, Func<string, object> getFieldValue)
        {
            if (token.StartsWith("["))
            {
                return getFieldValue(token.Substring(1, token.Length - 2));
            }
            if (token.StartsWith("'"))
            {
                return token.Substring(1, token.Length - 2);
            }
            if (token.Equals("True", StringComparison.OrdinalIgnoreCase) || token.Equals("False", StringComparison.OrdinalIgnoreCase))
            {
                return bool.Parse(token);
            }
            return decimal.Parse(token, CultureInfo.InvariantCulture);
        }

        // Compares two values as numbers when both are numbers, else as booleans, else as text.
        public static int Compare(object left, object right)
        {
            if (left is DBNull)
            {
                left = null;
            }
            if (right is DBNull)
            {
                right = null;
            }
            if (left == null || right == null)
            {
                return left == null && right == null ? 0 : left == null ? -1 : 1;
            }
            decimal leftNumber, rightNumber;
            if (TryNumber(left, out leftNumber) && TryNumber(right, out rightNumber))
            {
                return leftNumber.CompareTo(rightNumber);
            }
            if (left is bool || right is bool)
            {
                bool leftBool, rightBool;
                if (bool.TryParse(Convert.ToString(left), out leftBool) && bool.TryParse(Convert.ToString(right), out rightBool))
                {
                    return leftBool.CompareTo(rightBool);
                }
            }
            return string.Compare(Convert.ToString(left), Convert.ToString(right), StringComparison.Ordinal);
        }

        private static bool TryNumber(object value, out decimal number)
        {
            if (value is bool)
            {
                number = 0;
                return false;
            }
            return decimal.TryParse(Convert.ToString(value, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out number);
        }
    }
}
