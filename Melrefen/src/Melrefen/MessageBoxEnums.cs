/*
 * The button and icon choices that lantanex.Show and LantaNexForTouch.Show take. Screens name them
 * both plainly and as Models.MessageBoxIconYesNo, so they live in namespace Models and the global
 * aliases below make them visible everywhere in the program.
 */
global using MessageBoxButtonOk = Models.MessageBoxButtonOk;
global using MessageBoxIconOk = Models.MessageBoxIconOk;
global using MessageBoxButtonYesNo = Models.MessageBoxButtonYesNo;
global using MessageBoxIconYesNo = Models.MessageBoxIconYesNo;

namespace Models
{
    public enum MessageBoxButtonOk
    {
        Ok
    }

    public enum MessageBoxIconOk
    {
        Error,
        Information,
        Success
    }

    public enum MessageBoxButtonYesNo
    {
        YesNo
    }

    public enum MessageBoxIconYesNo
    {
        Question
    }
}
