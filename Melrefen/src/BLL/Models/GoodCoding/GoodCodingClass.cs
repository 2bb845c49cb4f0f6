/*
 * Joins one good to one coding system with its code string. Good_ID and CodingSystems_ID are
 * required, while ServerRowID and ClientRowID are optional ints.
 */
using System;

namespace BLL.Models.GoodCoding
{
    public class GoodCodingClass
    {
        public int RowID { get; set; }
        public int? Branch_ID { get; set; }
        public int Good_ID { get; set; }
        public short CodingSystems_ID { get; set; }
        public string RowCode { get; set; }
        public Guid? UniqueIdentifierValue { get; set; }
        public byte? IsSend { get; set; }
        public int? ServerRowID { get; set; }
        public int? Reversion { get; set; }
        public int? ClientRowID { get; set; }
    }
}
