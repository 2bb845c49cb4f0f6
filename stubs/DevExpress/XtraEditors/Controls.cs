// Stand-in for DevExpress WinForms (XtraEditors buttons, labels, panels and pictures), which is not served here; see the README.
// Each is the WinForms control it looks like; its Appearance (font, colours, alignment) is put on it when it is created.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public partial class SimpleButtonImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageLocation Location { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }

    public partial class SimpleButton : Button
    {
        public SimpleButton()
        {
            Appearance = new AppearanceObject();
            // These three appearances are never applied; only Appearance is, in OnCreateControl.
            // DevExpress uses them while the button is hovered, pressed or disabled.
            AppearanceHovered = new AppearanceObject();
            AppearancePressed = new AppearanceObject();
            AppearanceDisabled = new AppearanceObject();
            ImageOptions = new SimpleButtonImageOptions();
            LookAndFeel = new UserLookAndFeel();
            AllowFocus = true;
        }

        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceHovered { get; }
        public AppearanceObject AppearancePressed { get; }
        public AppearanceObject AppearanceDisabled { get; }
        public SimpleButtonImageOptions ImageOptions { get; }
        public UserLookAndFeel LookAndFeel { get; }
        public BorderStyles ButtonStyle { get; set; }
        public PaintStyles PaintStyle { get; set; }
        public StyleController StyleController { get; set; }
        public bool AutoWidthInLayoutControl { get; set; }
        public DefaultBoolean ShowFocusRectangle { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
        /// <summary>
        /// Stored only, so no hint appears on hover here. DevExpress shows ToolTip as the button's
        /// hint.
        /// </summary>
        public string ToolTip { get; set; }

        // A button that does not take the focus when clicked.
        public bool AllowFocus
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Appearance.ApplyTo(this);
            // Only ImageOptions.Image is shown, and only once, when the control is created.
            // SvgImage, Location and ImageToTextAlignment are ignored here, unlike DevExpress.
            if (ImageOptions.Image != null && Image == null)
            {
                Image = ImageOptions.Image;
                TextImageRelation = TextImageRelation.ImageBeforeText;
            }
        }
    }

    public partial class LabelControlImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ContentAlignment Alignment { get; set; }
    }

    public partial class LabelControl : Label
    {
        private LabelAutoSizeMode autoSizeMode;

        public LabelControl()
        {
            Appearance = new AppearanceObject();
            ImageOptions = new LabelControlImageOptions();
            AutoSize = true;
        }

        public AppearanceObject Appearance { get; }
        public LabelControlImageOptions ImageOptions { get; }

        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Simple; }
            set { base.BorderStyle = value == BorderStyles.NoBorder || value == BorderStyles.Default ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public StyleController StyleController { get; set; }

        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                // Vertical and None both turn AutoSize off here. In DevExpress, Vertical keeps the
                // width and wraps the text, growing the height to fit.
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Appearance.ApplyTo(this);
            if (Appearance.Options.UseTextOptions)
            {
                TextAlign = Appearance.TextOptions.ToContentAlignment();
            }
        }
    }

    public partial class PanelControl : Panel, ISupportInitialize
    {
        // The designers wrap their setup in BeginInit/EndInit; nothing waits for it.
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public PanelControl()
        {
            Appearance = new AppearanceObject();
            LookAndFeel = new UserLookAndFeel();
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; }

        // A panel has a thin border unless it is set to NoBorder.
        public new BorderStyles BorderStyle
        {
            get { return base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default; }
            set { base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Appearance.ApplyTo(this);
        }
    }

    // A panel with a caption: a WinForms GroupBox.
    public partial class GroupControl : GroupBox, ISupportInitialize
    {
        // The designers wrap their setup in BeginInit/EndInit; nothing waits for it.
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public GroupControl()
        {
            Appearance = new AppearanceObject();
            // AppearanceCaption is never applied, so the caption keeps the GroupBox font and
            // colours. DevExpress draws the caption with it.
            AppearanceCaption = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceCaption { get; }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            Appearance.ApplyTo(this);
        }
    }

    public partial class SeparatorControl : Control
    {
        public SeparatorControl()
        {
            Height = 10;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height / 2, Width, Height / 2);
        }
    }

    public partial class PictureEdit : PictureBox, ISupportInitialize
    {
        // The designers wrap their setup in BeginInit/EndInit; nothing waits for it.
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public PictureEdit()
        {
            Properties = new RepositoryItemPictureEdit();
            SizeMode = PictureBoxSizeMode.Zoom;
        }

        public RepositoryItemPictureEdit Properties { get; }

        public object EditValue
        {
            get { return Image; }
            // Any value that is not an Image clears the picture here. DevExpress PictureEdit also
            // accepts image bytes as its EditValue.
            set { Image = value as Image; }
        }
    }

    // Shares look settings among editors; style only.
    public partial class StyleController : Component, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public StyleController()
        {
            Appearance = new AppearanceObject();
            AppearanceFocused = new AppearanceObject();
            LookAndFeel = new UserLookAndFeel();
        }

        public StyleController(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public AppearanceObject Appearance { get; }
        public AppearanceObject AppearanceFocused { get; }
        public UserLookAndFeel LookAndFeel { get; }
        public BorderStyles BorderStyle { get; set; }
        public BorderStyles ButtonsStyle { get; set; }
        public PopupBorderStyles PopupBorderStyle { get; set; }
    }

    public partial class XtraUserControl : UserControl
    {
        public XtraUserControl()
        {
            Appearance = new AppearanceObject();
            LookAndFeel = new UserLookAndFeel();
        }

        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; }
    }
}
