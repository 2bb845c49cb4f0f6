/*
 * Describes a document that moves goods from one warehouse to another. Its lines are in ShiftDocD,
 * and it also carries a record status, audit stamps and request workflow fields. The header links
 * to a branch, a financial year, a record status type and two warehouses. It also holds
 * collections of related WhDocH and WhDocHEdited documents.
 */
namespace DBAL
{
    using System;
    using System.Collections.Generic;
    
    public class ShiftDocH
    {
        /// <summary>
        /// The three collections start empty, so code can add lines or read counts on a new
        /// document without a null check.
        /// </summary>
        public ShiftDocH()
        {
            this.ShiftDocD = new HashSet<ShiftDocD>();
            this.WhDocHEdited = new HashSet<WhDocHEdited>();
            this.WhDocH = new HashSet<WhDocH>();
        }
    
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public short FinancialYear_ID { get; set; }
        public byte Fix_RecordStatusType_ID { get; set; }
        /// <summary>
        /// Both warehouse IDs are required short values, one for the source and one for the
        /// destination.
        /// </summary>
        public short Warehouse_ID_From { get; set; }
        public short Warehouse_ID_To { get; set; }
        public long DocNo { get; set; }
        /// <summary>
        /// Dates are kept twice, FDate as text and MDate as a nullable DateTime, and the insert and
        /// update stamps follow the same split between text and DateTime fields.
        /// </summary>
        public string FDate { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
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
        public Nullable<byte> IsSend { get; set; }
        /// <summary>
        /// The warehouse request (RemittanceH) that this transfer answers.
        /// </summary>
        public Nullable<long> RequestID { get; set; }
        /// <summary>
        /// Where the transfer stands in the request workflow: 1 sent, 3 sent back by the receiving
        /// warehouse, 4 received (FinalCheckForm), with who received it and when; and the carrier
        /// (driver, phone, waybill and the four parts of the licence plate).
        /// </summary>
        public Nullable<short> AcceptorID { get; set; }
        public Nullable<byte> Steps { get; set; }
        public Nullable<System.DateTime> ReciveDate { get; set; }
        public string REciveFdate { get; set; }
        public string DriverName { get; set; }
        public string DriverTel { get; set; }
        public string Barnameh { get; set; }
        public string p1 { get; set; }
        public string p2 { get; set; }
        public string p3 { get; set; }
        public string p4 { get; set; }
    
        public virtual Branch Branch { get; set; }
        public virtual FinancialYear FinancialYear { get; set; }
        public virtual Fix_RecordStatusType Fix_RecordStatusType { get; set; }
        /// <summary>
        /// Holds the document's lines, and each ShiftDocD points back to this header through
        /// ShiftDocH_ID.
        /// </summary>
        public virtual ICollection<ShiftDocD> ShiftDocD { get; set; }
        public virtual Warehouse Warehouse { get; set; }
        public virtual Warehouse Warehouse1 { get; set; }
        public virtual ICollection<WhDocHEdited> WhDocHEdited { get; set; }
        public virtual ICollection<WhDocH> WhDocH { get; set; }
    }
}
