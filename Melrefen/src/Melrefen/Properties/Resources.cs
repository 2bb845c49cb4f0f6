/*
 * The images the program's screens take from its own resources (Resources.resx). They are blank
 * placeholders: the first commit came without its image files.
 */
namespace Melrefen.Properties
{
    /// <summary>
    /// Each property below looks up its object by name through this manager and casts it to the
    /// declared type, so the stored object must have that type or the cast throws.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // The first read creates the manager; later reads return the same stored instance.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the embedded resource name built from this
                    // namespace and Resources.resx; renaming either without changing this string
                    // makes every lookup below fail.
                    resourceMan = new global::System.Resources.ResourceManager("Melrefen.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// SVG entries come back as DevExpress SvgImage, the others as System.Drawing.Bitmap; the
        /// name passed to GetObject must equal the resource key exactly.
        /// </summary>
        internal static DevExpress.Utils.Svg.SvgImage addcolumn => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("addcolumn");
        internal static DevExpress.Utils.Svg.SvgImage business_cash => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("business_cash");
        internal static System.Drawing.Bitmap excel1 => (System.Drawing.Bitmap)ResourceManager.GetObject("excel1");
        internal static System.Drawing.Bitmap giphy => (System.Drawing.Bitmap)ResourceManager.GetObject("giphy");
        internal static DevExpress.Utils.Svg.SvgImage iconfinder_1055002_power_icon => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("iconfinder_1055002_power_icon");
        internal static System.Drawing.Bitmap invoice => (System.Drawing.Bitmap)ResourceManager.GetObject("invoice");
        internal static DevExpress.Utils.Svg.SvgImage panelbottom => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("panelbottom");
        internal static DevExpress.Utils.Svg.SvgImage point_of_service_svgrepo_com => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("point_of_service_svgrepo_com");
        internal static DevExpress.Utils.Svg.SvgImage printlayoutview => (DevExpress.Utils.Svg.SvgImage)ResourceManager.GetObject("printlayoutview");
        internal static System.Drawing.Bitmap دانلود_فایل_لایه_باز_پلاک_خودرو => (System.Drawing.Bitmap)ResourceManager.GetObject("دانلود_فایل_لایه_باز_پلاک_خودرو");
    }
}
