/*
 * Holds a file attached to a warehouse document: its name, raw bytes in Files, description, Mdate
 * and the WhID link to WhDocH.
 */
using System;

namespace DBAL
{
    public class WhFiles
    {
        public long RowID { get; set; }
        public string RowName { get; set; }
        public byte[] Files { get; set; }
        public Nullable<System.DateTime> Mdate { get; set; }
        public string RowDesc { get; set; }
        public Nullable<int> WhID { get; set; }
        public virtual WhDocH WhDocH { get; set; }
    }
}
