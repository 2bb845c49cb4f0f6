// Stand-in for DevExpress WinForms (DevExpress.Utils tool tips and shortcuts), which is not served here; see the README.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public partial class ToolTipItem
    {
        public string Text { get; set; }
    }

    public partial class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();

        // The plain text that a WinForms tool tip shows for this super tip.
        public override string ToString()
        {
            return string.Join("\n", Items.Select(item => item.Text));
        }
    }

    public partial class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }
    }
}
