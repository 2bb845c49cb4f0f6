// Stand-in for DevExpress WinForms (DevExpress.LookAndFeel), which is not served here; see the README.
// Skins only style: the names are kept so the code can read and store them.
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle
    {
        Flat,
        UltraFlat,
        Skin
    }

    public partial class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public string SkinName { get; set; } = "";
        public string ActiveSvgPaletteName { get; set; } = "";
    }

    public static partial class DXSkinColors
    {
        public static class ForeColors
        {
            public static Color Information
            {
                get { return Color.RoyalBlue; }
            }

            public static Color Question
            {
                get { return Color.DarkOrange; }
            }
        }
    }
}
