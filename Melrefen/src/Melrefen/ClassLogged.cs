/*
 * The error log PosClass writes to when a card terminal can't be reached: the message, its inner
 * message and the place, on the program's trace output.
 */
using System.Diagnostics;

namespace Melrefen
{
    public static class ClassLogged
    {
        public static void LoggedError(string message, string innerMessage, string place)
        {
            Trace.WriteLine(place + ": " + message + (innerMessage != "" ? " (" + innerMessage + ")" : ""));
        }
    }
}
