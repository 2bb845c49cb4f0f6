/*
 * Carries a row of numeric keys, a code string and a nullable byte send flag, plus branch text
 * next to the nullable Branch_ID.
 */
using System;

namespace Melrefen
{
    public class CodingSystemReport
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public int Good_ID { get; set; }
        public short CodingSystems_ID { get; set; }
        public string RowCode { get; set; }
        public Nullable<byte> IsSend { get; set; }

        public string Branch { get; set; }
    }
}
