namespace Melrefen
{
    /// <summary>
    /// The toolbar of the invoice list: settle the focused invoice in cash, by card reader, by
    /// cheque or combined; print it (A4, A5, 8cm, 6cm, official); print settings; select all; and
    /// the switch that shows the details panel. FrmEditFactors attaches the handlers.
    /// </summary>
    public partial class UserControlEditFactors : DevExpress.XtraEditors.XtraUserControl
    {
        public UserControlEditFactors()
        {
            InitializeComponent();
        }
    }
}
