// Stand-in for DevExpress WinForms (XtraEditors.Controls spin events), which is not served here; see the README.
// The stand-in's editors never spin a value, so nothing raises Spin; the code only cancels it.
using System.ComponentModel;

namespace DevExpress.XtraEditors.Controls
{
    public partial class SpinEventArgs : HandledEventArgs
    {
        public SpinEventArgs(bool isSpinUp)
        {
            IsSpinUp = isSpinUp;
        }

        public bool IsSpinUp { get; }
    }

    public delegate void SpinEventHandler(object sender, SpinEventArgs e);
}
