/*
 * Plain data holder with three settable string properties and no behavior.
 */
using System;

namespace Melrefen
{
    public class Notif
    {
        public string Title { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Any string is accepted, because nothing here restricts or validates it.
        /// </summary>
        public string Type { get; set; }
    }
}
