/*
 * Plain entity row for a received SMS with no navigation properties. Every column except RowID is
 * a string, a nullable bool or a nullable Guid.
 */
#region Using directives

using System;
using System.Data.Entity;
using Models;

#endregion

namespace DBAL
{
    public partial class GN_SMSReceive
    {
        public long RowID { get; set; }
        public string SMS_ID { get; set; }
        public string SMS_Text { get; set; }
        public string SenderNumber { get; set; }
        public string SenderNumber_MobileFormat { get; set; }
        public string ReceiveNumber { get; set; }
        public string ReceiveDate { get; set; }
        public string FDate { get; set; }
        public string FTime { get; set; }
        /// <summary>
        /// Null is a third state besides true and false, so a query for unprocessed rows must
        /// decide how to treat it.
        /// </summary>
        public Nullable<bool> IsProcessed { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
    }

}
