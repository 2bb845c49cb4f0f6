/*
 * Entity row that links one Good to one CodingSystems entry through a string RowCode. It may also
 * be scoped to a Branch through the nullable Branch_ID.
 */
#region Using directives

using System;
using System.Data.Entity;
using Models;

#endregion

namespace DBAL
{
    public partial class GoodCodingSystems
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public int Good_ID { get; set; }
        public short CodingSystems_ID { get; set; }
        public string RowCode { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        /// <summary>
        /// IsSend, ServerRowID, Reversion and ClientRowID are all nullable, so a newly created row
        /// can leave them unset.
        /// </summary>
        public Nullable<byte> IsSend { get; set; }
        public Nullable<int> ServerRowID { get; set; }
        public Nullable<int> Reversion { get; set; }
        public Nullable<int> ClientRowID { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual CodingSystems CodingSystems { get; set; }
        public virtual Good Good { get; set; }
    }

}
