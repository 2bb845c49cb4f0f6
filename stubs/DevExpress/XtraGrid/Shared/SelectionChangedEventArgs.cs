// Stand-in for DevExpress WinForms (DevExpress.Data selection events), which is not served here; see the README.
// Declared here by the grid half of the stand-in, which raises it when a view's selection changes.
using System;

namespace DevExpress.Data
{
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public partial class SelectionChangedEventArgs : EventArgs
    {
    }
}
