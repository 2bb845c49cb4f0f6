/*
 * The message box of the touch screens (tills, payment and return windows). It takes the same
 * button and icon choices as lantanex and shows the same MelvarelMessageBox.
 */
using System.Windows.Forms;

namespace Melrefen
{
    public static class LantaNexForTouch
    {
        public static DialogResult Show(string caption, string title, MessageBoxButtonOk btn, MessageBoxIconOk icon)
        {
            return lantanex.Show(caption, title, btn, icon);
        }

        public static DialogResult Show(string caption, string title, MessageBoxButtonYesNo btn, MessageBoxIconYesNo icon)
        {
            return lantanex.Show(caption, title, btn, icon);
        }
    }
}
