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
                    return new MelvarelMessageBox(caption, title, 1, 1).ShowDialog();
                }
                else if (icon == MessageBoxIconOk.Information)
                {
                    return new MelvarelMessageBox(caption, title, 1, 2).ShowDialog();
                }
                else if (icon == MessageBoxIconOk.Success)
                {
                    return new MelvarelMessageBox(caption, title, 1, 3).ShowDialog();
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
                    return new MelvarelMessageBox(caption, title, 2, 4).ShowDialog();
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
