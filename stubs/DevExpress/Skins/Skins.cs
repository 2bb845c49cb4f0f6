// Stand-in for DevExpress WinForms (DevExpress.Skins), which is not served here; see the README.
// A skin's named colours are the system colours of the same name ("Highlight", "HighlightText" ...).
using System.Drawing;
using System.Reflection;
using DevExpress.LookAndFeel;

namespace DevExpress.Skins
{
    public partial class SkinColors
    {
        public Color this[string name]
        {
            get
            {
                PropertyInfo property = typeof(SystemColors).GetProperty(name, BindingFlags.Public | BindingFlags.Static);
                return property == null ? Color.Empty : (Color)property.GetValue(null, null);
            }
        }
    }

    public partial class Skin
    {
        public SkinColors Colors { get; } = new SkinColors();
    }

    public static partial class CommonSkins
    {
        private static readonly Skin skin = new Skin();

        public static Skin GetSkin(UserLookAndFeel lookAndFeel)
        {
            return skin;
        }
    }

    public partial class SkinPaddingEdges
    {
        public int Left { get; set; }
        public int Right { get; set; }
    }
}
