/*
 * Program-wide values of the person screen: the open pickers by name (a county picker finds the
 * province picked last there, a city picker the county) and the national-code mask.
 */
using System.Collections;

namespace Melrefen
{
    public static class MyGlobal
    {
        public static Hashtable _hash = new Hashtable();

        /// <summary>
        /// Digits only: ten for a person's national code, eleven for a company's national id.
        /// </summary>
        public static string _NationalCodeMask = @"\d{0,11}";
    }
}
