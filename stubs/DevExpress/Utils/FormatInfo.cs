// Stand-in for DevExpress WinForms (DevExpress.Utils.FormatInfo), which is not served here; see the README.
// A display or edit format: FormatString applied through string.Format / IFormattable by FormatType.
using System;

namespace DevExpress.Utils
{
    public partial class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        public bool IsEmpty
        {
            get { return FormatType == FormatType.None || string.IsNullOrEmpty(FormatString); }
        }

        public string GetDisplayText(object value)
        {
            if (value == null || value is DBNull)
            {
                return "";
            }
            if (IsEmpty)
            {
                return Convert.ToString(value);
            }
            if (FormatString.Contains("{"))
            {
                return string.Format(FormatString, value);
            }
            var formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(FormatString, null) : Convert.ToString(value);
        }
    }
}
