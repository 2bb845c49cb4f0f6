/*
 * Entity row that holds one RowCode for a GoodMeasureUnit under a CodingSystems entry. It mirrors
 * GoodCodingSystems but is keyed to a unit instead of a good.
 */
#region Using directives

using System;
using System.Data.Entity;
using Models;

#endregion

namespace DBAL
{
    public partial class GoodMeasureUnitCodingSystems
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        /// <summary>
        /// GoodMeasureUnit_ID and CodingSystems_ID are non-nullable, so each row must reference
        /// both, while Branch_ID may be null.
        /// </summary>
        public int GoodMeasureUnit_ID { get; set; }
        public short CodingSystems_ID { get; set; }
        public string RowCode { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
        public Nullable<int> ServerRowID { get; set; }
        public Nullable<int> Reversion { get; set; }
        public Nullable<int> ClientRowID { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual CodingSystems CodingSystems { get; set; }
        public virtual GoodMeasureUnit GoodMeasureUnit { get; set; }
    }

}
