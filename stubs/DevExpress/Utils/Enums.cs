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
        None,
        Character,
        Word,
        EllipsisCharacter,
        EllipsisWord,
        EllipsisPath
    }

    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }

    public enum ToolTipAnchor
    {
        Default,
        BottomRight,
        Cursor,
        Object
    }

    public enum SvgImageColorizationMode
    {
        Default,
        None,
        Full,
        CommonPalette,
        Colorful
    }

    public enum Locations
    {
        Default,
        Top,
        Bottom,
        Left,
        Right
    }

    public enum EditorShowMode
    {
        Default,
        MouseDown,
        MouseUp,
        Click,
        MouseDownFocused
    }
}
