/*
 * Holds one mobile number kept for SMS sending, with the date of the last message as both a string
 * and a nullable DateTime. It also carries an active flag and the usual audit fields. It has no
 * relations to other entities.
 */
namespace DBAL
{
    using System;
    
    public partial class MobileDatabase
    {
        public long RowID { get; set; }
        /// <summary>
        /// Stored as a string with no format or uniqueness check here, so leading zeros and a plus
        /// sign survive.
        /// </summary>
        public string MobileForSMS { get; set; }
        public string FDateLastSMS { get; set; }
        /// <summary>
        /// Null when no message has been recorded; nothing here updates it when an SMS is sent.
        /// </summary>
        public Nullable<System.DateTime> MDateLastSMS { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Nullable<short> InsertedBy { get; set; }
        public Nullable<short> UpdatedBy { get; set; }
        public string FDateInsert { get; set; }
        public string FDateUpdate { get; set; }
        public string FTimeInsert { get; set; }
        public string FTimeUpdate { get; set; }
        public Nullable<System.DateTime> InsertServerDateTime { get; set; }
        public Nullable<System.DateTime> UpdateServerDateTime { get; set; }
        public Nullable<short> RowUpdateVersion { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    }
}
