/*
 * Writes a caught exception to the program's trace output, with the place it came from.
 */
using System;
using System.Diagnostics;

namespace Melrefen
{
    public static class ExceptionLog
    {
        public static void PrintExceptionLine(this Exception ex)
        {
            Trace.WriteLine(ex.ToString());
        }

        /// <summary>
        /// marker names the place in the code that caught the exception.
        /// </summary>
        public static void PrintExceptionLine(this string marker, Exception ex)
        {
            Trace.WriteLine(marker + ": " + ex);
        }

        public static void WriteLog(this Exception ex)
        {
            Trace.WriteLine(ex.ToString());
        }
    }
}
