namespace Melrefen
{
    /// <summary>
    /// The toolbar above an invoice's goods grid: select all, remove the selected lines, move a line
    /// up or down. The invoice screens attach their own handlers to the public buttons.
    /// </summary>
    public partial class UserControlFactor : DevExpress.XtraEditors.XtraUserControl
    {
        public UserControlFactor()
        {
            InitializeComponent();
        }
    }
}
