/*
 * Header entity that groups DocD rows under one Fix_DocHType and financial year. The date is
 * stored both as a string FDate and as an optional DateTime MDate.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public partial class DocH
    {
        public DocH()
        {
            // Starts as an empty set so rows can be added to a header created with new; without
            // this, DocD would be null and Add would throw.
            this.DocD = new HashSet<DocD>();
        }
        
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public byte Fix_DocHType_ID { get; set; }
        public short FinancialYear_ID { get; set; }
        public Nullable<long> RelateRowID { get; set; }
        public string FDate { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual ICollection<DocD> DocD { get; set; }
        public virtual FinancialYear FinancialYear { get; set; }
        public virtual Fix_DocHType Fix_DocHType { get; set; }
    }
}
