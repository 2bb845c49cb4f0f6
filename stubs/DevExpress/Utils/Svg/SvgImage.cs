// Stand-in for DevExpress WinForms (DevExpress.Utils.Svg.SvgImage), which is not served here; see the README.
// Vector icons only decorate; the designer files cast resources to this type, so it is a plain class.
namespace DevExpress.Utils.Svg
{
    public partial class SvgImage
    {
    }
}
