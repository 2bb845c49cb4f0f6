// Stand-in for DevExpress WinForms (XtraEditors.Controls enums), which is not served here; see the README.
namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles
    {
        Default,
        NoBorder,
        Simple,
        Flat,
        HotFlat,
        UltraFlat,
        Style3D,
        Office2003
    }

    public enum ButtonPredefines
    {
        Glyph,
        Combo,
        Ellipsis,
        Plus,
        Redo,
        Delete,
        OK,
        Close
    }

    public enum TextEditStyles
    {
        Standard,
        DisableTextEditor,
        HideTextEditor
    }

    public enum CheckBoxStyle
    {
        Default,
        SvgCheckBox1,
        SvgCheckBox2,
        SvgFlag1,
        SvgRadioButton1,
        SvgStar1,
        SvgToggle1,
        SvgToggle3
    }

    public enum BestFitMode
    {
        None,
        BestFit,
        BestFitResizePopup
    }

    public enum CameraMenuItemVisibility
    {
        Auto,
        Always,
        Never
    }

    public enum PaintStyles
    {
        Default,
        Light
    }

    public enum PictureSizeMode
    {
        Clip,
        Stretch,
        Zoom,
        Squeeze
    }

    public enum PopupBorderStyles
    {
        Default,
        NoBorder,
        Simple,
        Flat
    }

    public enum SearchMode
    {
        Default,
        AutoComplete,
        AutoFilter,
        OnlyInPopup
    }

    public enum StyleIndeterminate
    {
        Unchecked,
        Inactive,
        Grayed
    }
}
