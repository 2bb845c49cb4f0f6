/*
 * A named coding system row per branch, which GoodCodingSystems, GoodMeasureUnitCodingSystems and
 * AppSettings rows refer to through the collections below. RowID is a short, and ServerRowID and
 * ClientRowID have the same short width.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class CodingSystems
    {
        /// <summary>
        /// Starts all three child collections empty, so a new instance can take children at once.
        /// </summary>
        public CodingSystems()
        {
            this.GoodCodingSystems = new HashSet<GoodCodingSystems>();
            this.GoodMeasureUnitCodingSystems = new HashSet<GoodMeasureUnitCodingSystems>();
            this.AppSettings = new HashSet<AppSettings>();
        }
    
        public short RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public string RowName { get; set; }
        public bool DefinedBySystem { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
        /// <summary>
        /// IsBarcodePreferedBySystem is nullable, so readers must treat null as its own case
        /// besides true and false.
        /// </summary>
        public Nullable<bool> IsBarcodePreferedBySystem { get; set; }
        public Nullable<short> ServerRowID { get; set; }
        public Nullable<int> Reversion { get; set; }
        public Nullable<short> ClientRowID { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual ICollection<GoodCodingSystems> GoodCodingSystems { get; set; }
        public virtual ICollection<GoodMeasureUnitCodingSystems> GoodMeasureUnitCodingSystems { get; set; }
        public virtual ICollection<AppSettings> AppSettings { get; set; }
    }
}
