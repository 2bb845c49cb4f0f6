// Stand-in for DevExpress WinForms (DevExpress.XtraSplashScreen), which is not served here; see the README.
// The code only declares a field of this type; a wait screen only decorates.
using System.ComponentModel;

namespace DevExpress.XtraSplashScreen
{
    public partial class SplashScreenManager : Component
    {
    }
}
