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

        /// <summary>
        /// The restaurant till also passes the Windows Forms choices: Yes/No asks the question, OK
        /// shows the error or the information.
        /// </summary>
        public static DialogResult Show(string caption, string title, MessageBoxButtons btn, MessageBoxIcon icon)
        {
            if (btn == MessageBoxButtons.YesNo)
                return lantanex.Show(caption, title, MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question);
            return lantanex.Show(caption, title, MessageBoxButtonOk.Ok, icon == MessageBoxIcon.Error ? MessageBoxIconOk.Error : MessageBoxIconOk.Information);
        }
    }
}
