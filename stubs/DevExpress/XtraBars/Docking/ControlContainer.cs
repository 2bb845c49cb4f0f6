// Stand-in for DevExpress WinForms (DevExpress.XtraBars.Docking), which is not served here; see the README.
// A dock panel's container: a plain panel that holds controls.
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
    public partial class ControlContainer : Panel
    {
    }
}
