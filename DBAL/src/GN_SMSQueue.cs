/*
 * Plain entity row for an outgoing SMS queue entry with no navigation properties. Date and time
 * are kept as separate strings, and the sent and delivered flags are nullable.
 */
#region Using directives

using System;
using System.Data.Entity;
using Models;

#endregion

namespace DBAL
{
    public partial class GN_SMSQueue
    {
        public long RowID { get; set; }
        public string MobileNumberTo { get; set; }
        public string SMS_Text { get; set; }
        public string FDate { get; set; }
        public string FTime { get; set; }
        public Nullable<bool> IsSended { get; set; }
        public Nullable<bool> IsDelivered { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    }

}
