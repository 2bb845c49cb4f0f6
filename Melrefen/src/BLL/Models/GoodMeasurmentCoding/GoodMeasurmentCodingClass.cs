/*
 * Attaches a code string from one coding system to a good's measure unit through
 * GoodMeasureUnit_ID. It has the same shape as the good coding record but is keyed by unit instead
 * of by good.
 */
using System;

namespace BLL.Models.GoodMeasurmentCoding
{
    public class GoodMeasurmentCodingClass
    {
        public int RowID { get; set; }
        public int? Branch_ID { get; set; }
        public int GoodMeasureUnit_ID { get; set; }
        public short CodingSystems_ID { get; set; }
        public string RowCode { get; set; }
        public Byte? IsSend { get; set; }
        public int? ServerRowID { get; set; }
        public int? Reversion { get; set; }
        public int? ClientRowID { get; set; }
    }
}
