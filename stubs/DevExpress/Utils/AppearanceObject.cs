// Stand-in for DevExpress WinForms (DevExpress.Utils appearance objects), which is not served here; see the README.
// Appearance only styles: colours, font and text options are kept as plain properties; the grid and the
// editors may read them to paint.
using System.Drawing;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public partial class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public partial class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }

        // The WinForms content alignment that these options stand for.
        public ContentAlignment ToContentAlignment()
        {
            int row = VAlignment == VertAlignment.Top ? 0 : VAlignment == VertAlignment.Bottom ? 2 : 1;
            int col = HAlignment == HorzAlignment.Near ? 0 : HAlignment == HorzAlignment.Far ? 2 : HAlignment == HorzAlignment.Center ? 1 : 0;
            return (ContentAlignment)(1 << (row * 4 + col));
        }
    }

    public partial class AppearanceObject
    {
        private Font font;

        public AppearanceObject()
        {
            Options = new AppearanceOptions();
            TextOptions = new TextOptions();
        }

        public AppearanceOptions Options { get; }
        public TextOptions TextOptions { get; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }
        public FontStyle FontStyleDelta { get; set; }

        public Font Font
        {
            get { return font ?? System.Windows.Forms.Control.DefaultFont; }
            set { font = value; }
        }

        // Puts the font and colours that the options say are in use on a WinForms control.
        public void ApplyTo(System.Windows.Forms.Control control)
        {
            if (Options.UseFont && font != null)
            {
                control.Font = FontStyleDelta == FontStyle.Regular ? font : new Font(font, font.Style | FontStyleDelta);
            }
            if (Options.UseBackColor && !BackColor.IsEmpty)
            {
                control.BackColor = BackColor;
            }
            if (Options.UseForeColor && !ForeColor.IsEmpty)
            {
                control.ForeColor = ForeColor;
            }
        }

        /// <summary>
        /// A new brush is made on each call and the cache is not used, so the caller has to dispose
        /// it, as DrawString does. DevExpress takes the brush from the cache instead.
        /// </summary>
        public Brush GetForeBrush(GraphicsCache cache)
        {
            return new SolidBrush(ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor);
        }

        public void FillRectangle(GraphicsCache cache, Rectangle bounds)
        {
            if (!BackColor.IsEmpty)
            {
                using (var brush = new SolidBrush(BackColor))
                {
                    cache.Graphics.FillRectangle(brush, bounds);
                }
            }
        }

        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, StringFormat format)
        {
            using (var brush = GetForeBrush(cache))
            {
                cache.Graphics.DrawString(text ?? "", Font, brush, bounds, format);
            }
        }
    }

    public partial class SerializableAppearanceObject : AppearanceObject
    {
    }
}
