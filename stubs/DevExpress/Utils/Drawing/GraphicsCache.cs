// Stand-in for DevExpress WinForms (DevExpress.Utils.Drawing), which is not served here; see the README.
// GraphicsCache hands custom-draw code the Graphics it paints on.
using System.Drawing;

namespace DevExpress.Utils.Drawing
{
    public partial class GraphicsCache
    {
        public GraphicsCache(Graphics graphics)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; }
    }

    public enum ImageLayoutMode
    {
        Default,
        Stretch,
        Squeeze
    }
}
