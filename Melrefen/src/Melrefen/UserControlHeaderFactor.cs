/*
 * Builds a right-to-left toolbar of public bar buttons through InitializeComponent.
 */
using System.Windows.Forms;

namespace Melrefen
{
    public partial class UserControlHeaderFactor : DevExpress.XtraEditors.XtraUserControl
    {
        public UserControlHeaderFactor()
        {
            InitializeComponent();
        }
    }
}
