/*
 * Translates enum button and icon choices into the numeric codes MelvarelMessageBox reads, opens
 * that form modally and returns the DialogResult it closes with. Combinations it does not
 * recognise show nothing and return DialogResult.OK.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils.Svg;

namespace Melrefen
{
    public static class lantanex
    {
        /// <summary>
        /// Button code 1 goes with icon code 1 for Error, 2 for Information and 3 for Success, and
        /// these pairs must match the checks in MelvarelMessageBox_Load.
        /// </summary>
        public static DialogResult Show(string caption, string title, MessageBoxButtonOk  btn , MessageBoxIconOk icon)
        {
            if(btn == MessageBoxButtonOk.Ok )
            {
                if (icon == MessageBoxIconOk.Error)
                {
                    using (var box = new MelvarelMessageBox(caption, title, 1, 1)) return box.ShowDialog();
                }
                else if (icon == MessageBoxIconOk.Information)
                {
                    using (var box = new MelvarelMessageBox(caption, title, 1, 2)) return box.ShowDialog();
                }
                else if (icon == MessageBoxIconOk.Success)
                {
                    using (var box = new MelvarelMessageBox(caption, title, 1, 3)) return box.ShowDialog();
                }
                else
                {
                   // An unlisted icon value skips the dialog entirely, so the caller gets OK
                   // without the user seeing anything.
                   return  DialogResult.OK;
                }
            }
            else
            {
                return DialogResult.OK;
            }
        }


        public static DialogResult Show(string caption, string title, MessageBoxButtonYesNo btn, MessageBoxIconYesNo icon)
        {
            if (btn == MessageBoxButtonYesNo.YesNo)
            {
                if (icon == MessageBoxIconYesNo.Question)
                {
                    // The pair 2 and 4 is the only combination that produces the Yes/No buttons
                    // and the question icon.
                    using (var box = new MelvarelMessageBox(caption, title, 2, 4)) return box.ShowDialog();
                }
                else
                {
                    return DialogResult.OK;
                }
            }
            else
            {
                return DialogResult.OK;
            }
        }
    }
}
