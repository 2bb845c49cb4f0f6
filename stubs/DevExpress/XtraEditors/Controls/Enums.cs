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

    /// <summary>
    /// This stub lists only some of the button kinds; the DevExpress enum also has SpinUp,
    /// SpinDown, Minus and Search, among others.
    /// </summary>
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
        BestFitResizePopup
    }

    public enum CameraMenuItemVisibility
    {
        Auto
    }

    public enum PaintStyles
    {
        Default,
        Light
    }

    public enum PictureSizeMode
    {
        Clip,
        Stretch
    }

    public enum PopupBorderStyles
    {
        Default,
        Flat
    }

    public enum SearchMode
    {
        Default,
        OnlyInPopup
    }

    public enum StyleIndeterminate
    {
        Unchecked,
        Inactive
    }
}
