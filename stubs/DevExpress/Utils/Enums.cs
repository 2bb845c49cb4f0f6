// Stand-in for DevExpress WinForms (DevExpress.Utils enums), which is not served here; see the README.
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }

    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }

    public enum VertAlignment
    {
        Default,
        Top,
        Center,
        Bottom
    }

    public enum WordWrap
    {
        Default,
        Wrap,
        NoWrap
    }

    public enum Trimming
    {
        Default,
        None
    }

    /// <summary>
    /// This stub has only None and Numeric. DevExpress also has DateTime and Custom.
    /// </summary>
    public enum FormatType
    {
        None,
        Numeric
    }

    public enum ToolTipAnchor
    {
        Default
    }

    public enum SvgImageColorizationMode
    {
        Default,
        Full,
        CommonPalette,
        Colorful
    }

    public enum Locations
    {
        Default,
        Top,
        Right
    }

    public enum EditorShowMode
    {
        Default,
        MouseDown,
        MouseDownFocused
    }
}
