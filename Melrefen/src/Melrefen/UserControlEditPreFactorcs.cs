namespace Melrefen
{
    /// <summary>
    /// The toolbar above a pro-forma list: turn the focused pro-forma into an invoice, print it
    /// (under a print menu), select all rows, and a switch that shows or hides the details panel.
    /// The list screen attaches its own handlers to the public items.
    /// </summary>
    public partial class UserControlEditPreFactorcs : DevExpress.XtraEditors.XtraUserControl
    {
        public UserControlEditPreFactorcs()
        {
            InitializeComponent();
        }
    }
}
