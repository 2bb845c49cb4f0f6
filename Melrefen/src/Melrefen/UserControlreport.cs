namespace Melrefen
{
    /// <summary>
    /// The toolbar of FrmOtherReport: add, edit and delete a report of the screen, design it, print it
    /// and close. The buttons are public; the form attaches its own handlers to them.
    /// </summary>
    public partial class UserControlreport : DevExpress.XtraEditors.XtraUserControl
    {
        public UserControlreport()
        {
            InitializeComponent();
        }
    }
}
