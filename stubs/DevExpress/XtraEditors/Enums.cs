// Stand-in for DevExpress WinForms (XtraEditors enums), which is not served here; see the README.
namespace DevExpress.XtraEditors
{
    public enum ImageLocation
    {
        Default,
        TopCenter,
        TopLeft,
        TopRight,
        MiddleCenter,
        MiddleLeft,
        MiddleRight,
        BeforeText
    }

    /// <summary>
    /// The stub has five values; DevExpress also has corner values such as LeftTop and BottomRight,
    /// so the shared names' numbers differ.
    /// </summary>
    public enum ImageAlignToText
    {
        None,
        LeftCenter,
        RightCenter,
        TopCenter,
        BottomCenter
    }

    public enum LabelAutoSizeMode
    {
        Default,
        None,
        Horizontal,
        Vertical
    }

    public enum FormShowMode
    {
        Default,
        AfterInitialization
    }

    public enum FormBorderEffect
    {
        Default,
        Shadow
    }

    public enum ContextImageAlignment
    {
        Near,
        Far
    }
}
