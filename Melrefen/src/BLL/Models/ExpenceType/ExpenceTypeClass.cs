/*
 * Holds one expense type with no behaviour: a name, an active flag, audit stamps, a nullable
 * FatherID and a FullName string.
 */
using System;

namespace BLL.Models.ExpenceType
{
    public class ExpenceTypeClass
    {
        public int RowID { get; set; }
        public int? Branch_ID { get; set; }
        public string RowName { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public short? InsertedBy { get; set; }
        public short? UpdatedBy { get; set; }
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        /// <summary>
        /// The server stamps are DateTime?, while the FDate/FTime fields are strings. Nothing keeps
        /// the two forms in step.
        /// </summary>
        public DateTime? InsertServerDateTime { get; set; }
        public DateTime? UpdateServerDateTime { get; set; }
        public short? RowUpdateVersion { get; set; }
        public Guid? UniqueIdentifierValue { get; set; }
        public Byte? IsSend { get; set; }
        /// <summary>
        /// FatherID is an int? and FullName is a separate string. This class derives neither of
        /// them from the other or from RowName.
        /// </summary>
        public int? FatherID { get; set; }
        public string FullName { get; set; }
        public long? Reversion { get; set; }

    }
}
