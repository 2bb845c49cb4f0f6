// Stand-in for DevExpress WinForms (XtraEditors.XtraForm and XtraMessageBox), which is not served here; see the README.
// XtraForm is a WinForms Form; its skin, icon and border settings only style. XtraMessageBox is the WinForms message box.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraEditors
{
    public partial class FormIconOptions
    {
        public Icon Icon { get; set; }
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public SvgImageColorizationMode SvgImageColorizationMode { get; set; }
        public bool ShowIcon { get; set; } = true;
    }

    public partial class XtraForm : Form
    {
        public XtraForm()
        {
            Appearance = new AppearanceObject();
            LookAndFeel = new UserLookAndFeel();
            IconOptions = new FormIconOptions();
        }

        public AppearanceObject Appearance { get; }
        public UserLookAndFeel LookAndFeel { get; }
        public FormIconOptions IconOptions { get; }
        public FormBorderEffect FormBorderEffect { get; set; }

        // When the form is shown; the stand-in shows every form once it is initialized.
        protected virtual FormShowMode ShowMode
        {
            get { return FormShowMode.Default; }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            if (IconOptions.Icon != null)
            {
                Icon = IconOptions.Icon;
            }
            Appearance.ApplyTo(this);
            base.OnLoad(e);
        }
    }

    public static partial class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }
    }
}
