// Stand-in for DevExpress WinForms (DevExpress.XtraTab), which is not served here; see the README.
// XtraTabControl is a WinForms TabControl and its pages TabPages.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    [Flags]
    public enum TabButtons
    {
        None = 0,
        Prev = 1,
        Next = 2,
        Close = 4,
        Default = 8,
        Pin = 16
    }

    public enum PinPageButtonShowMode
    {
        Default,
        InActiveTabPageHeader
    }

    public partial class XtraTabPage : TabPage
    {
    }

    public partial class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }
    }
}
