/*
 * A producer record with descriptions, an optional image and audit fields. Its Good collection
 * holds the goods that point back at it. Unlike most sibling classes, it has no Branch_ID and no
 * IsSend.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class Producers
    {
        public Producers()
        {
            // Starts empty so goods can be added without a null check.
            this.Good = new HashSet<Good>();
        }
    
        public long RowID { get; set; }
        public string RowName { get; set; }
        public byte[] ProducerImage { get; set; }
        public string BriefDescription { get; set; }
        public string FullDescription { get; set; }
        /// <summary>
        /// IsActive is bool, so a new producer reads false until it is set.
        /// </summary>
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
    
        public virtual ICollection<Good> Good { get; set; }
    }
}
