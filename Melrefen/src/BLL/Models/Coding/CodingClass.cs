/*
 * Holds one coding-system row with no behaviour. RowID is a short, and DefinedBySystem and
 * IsActive are the only flags that can never be null.
 */
using System;

namespace BLL.Models.Coding
{
    public class CodingClass
    {
        public short RowID { get; set; }
        public int? Branch_ID { get; set; }
        public string RowName { get; set; }
        public bool DefinedBySystem { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Guid? UniqueIdentifierValue { get; set; }
        /// <summary>
        /// IsSend is a nullable byte rather than a bool, so it can hold more than two states.
        /// </summary>
        public Byte? IsSend { get; set; }
        public bool? IsBarcodePreferedBySystem { get; set; }
        public short? ServerRowID { get; set; }
        public int? Reversion { get; set; }
        public short? ClientRowID { get; set; }

    }
}
