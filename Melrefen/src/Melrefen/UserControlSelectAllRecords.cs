namespace Melrefen
{
    /// <summary>
    /// The toolbar above a list grid: select all rows, and (shown by the cost-centre list only) the
    /// persons of a project. The screens attach their own handlers to the public buttons.
    /// </summary>
    public partial class UserControlSelectAllRecords : DevExpress.XtraEditors.XtraUserControl
    {
        public UserControlSelectAllRecords()
        {
            InitializeComponent();
        }
    }
}
