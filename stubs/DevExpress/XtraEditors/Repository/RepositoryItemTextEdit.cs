// Stand-in for DevExpress WinForms (XtraEditors.Repository text edit settings), which is not served here; see the README.
// A numeric mask (Mask.MaskType = Numeric or MaskSettings "MaskManagerType" = NumericMaskManager) makes the editor take
// only a number, its EditValue a decimal, and its text the number formatted with the mask ("n0" gives 1,234).
using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data.Mask;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public partial class ContextImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public ContextImageAlignment Alignment { get; set; }
    }

    public partial class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private CharacterCasing characterCasing;

        public RepositoryItemTextEdit()
        {
            Mask = new MaskProperties();
            MaskSettings = new MaskSettings();
            ContextImageOptions = new ContextImageOptions();
        }

        public MaskProperties Mask { get; }
        public MaskSettings MaskSettings { get; }
        public ContextImageOptions ContextImageOptions { get; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool HideSelection { get; set; } = true;
        public bool BeepOnError { get; set; }
        public DevExpress.Utils.DefaultBoolean AllowNullInput { get; set; }
        public string NullValuePrompt { get; set; }

        public event SpinEventHandler Spin;

        private char passwordChar;

        public char PasswordChar
        {
            get { return passwordChar; }
            set
            {
                passwordChar = value;
                OnPropertiesChanged();
            }
        }

        public int MaxLength
        {
            get { return maxLength; }
            set
            {
                maxLength = value;
                OnPropertiesChanged();
            }
        }

        public CharacterCasing CharacterCasing
        {
            get { return characterCasing; }
            set
            {
                characterCasing = value;
                OnPropertiesChanged();
            }
        }

        public bool IsNumericMask
        {
            get { return Mask.MaskType == MaskType.Numeric || MaskSettings.MaskManagerType == typeof(NumericMaskManager); }
        }

        // The .NET format of the numeric mask ("n0", "N0", "n" ...).
        public string NumericMask
        {
            get
            {
                string mask = MaskSettings.MaskManagerType == typeof(NumericMaskManager) ? MaskSettings.MaskExpression : Mask.EditMask;
                return string.IsNullOrEmpty(mask) ? "n" : mask;
            }
        }

        // Whether the numeric mask lets a fraction be typed ("n0" does not).
        public bool AllowsFraction
        {
            get
            {
                string mask = NumericMask;
                return !(mask.Length == 2 && mask[1] == '0') && !mask.StartsWith("d", StringComparison.OrdinalIgnoreCase);
            }
        }

        public override Control CreateEditor()
        {
            return new TextEdit(this);
        }

        /// <summary>
        /// Under a numeric mask this stub formats every non-text value by the mask, whatever
        /// UseMaskAsDisplayFormat holds; in DevExpress the mask gives the display text only when
        /// UseMaskAsDisplayFormat is true, and DisplayFormat gives it otherwise.
        /// </summary>
        public override string GetDisplayText(object value)
        {
            if (IsNumericMask && !(value is string))
            {
                return FormatNumber(value);
            }
            return base.GetDisplayText(value);
        }

        // The value that a typed text stands for: a decimal (or null) under a numeric mask, else the text.
        public virtual object ParseEditText(string text)
        {
            if (!IsNumericMask)
            {
                return text;
            }
            decimal number;
            return TryParseNumber(text, out number) ? (object)number : null;
        }

        public string FormatNumber(object value)
        {
            if (value == null || value is DBNull)
            {
                return "";
            }
            decimal number;
            if (value is string)
            {
                if (!TryParseNumber((string)value, out number))
                {
                    return (string)value;
                }
            }
            else
            {
                number = Convert.ToDecimal(value);
            }
            return number.ToString(NumericMask, CultureInfo.CurrentCulture);
        }

        public static bool TryParseNumber(string text, out decimal number)
        {
            var plain = new StringBuilder();
            var culture = CultureInfo.CurrentCulture.NumberFormat;
            foreach (char c in text ?? "")
            {
                if (char.IsDigit(c))
                {
                    plain.Append((char)('0' + (int)char.GetNumericValue(c)));
                }
                else if (c == '-' || culture.NumberDecimalSeparator.IndexOf(c) >= 0 || c == '.' || c == '/')
                {
                    plain.Append(c == '-' ? '-' : '.');
                }
            }
            return decimal.TryParse(plain.ToString(), NumberStyles.Number, CultureInfo.InvariantCulture, out number);
        }
    }
}
