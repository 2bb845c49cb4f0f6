// Stand-in for DevExpress WinForms (DevExpress.Data.Mask), which is not served here; see the README.
// The code names these only as MaskSettings.Set("MaskManagerType", typeof(...)); the editors act on the kind.
namespace DevExpress.Data.Mask
{
    public partial class NumericMaskManager
    {
    }

    public partial class RegExpMaskManager
    {
    }

    public partial class DateTimeMaskManager
    {
    }
}
