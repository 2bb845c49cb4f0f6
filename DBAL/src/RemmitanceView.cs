/*
 * Flat holder with no navigation references, carrying document fields, insert and update fields,
 * send and receive dates, and fromwarehouse and towarehouse names as strings.
 */
using System;

namespace DBAL
{
    public class RemmitanceView
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public short FinancialYear_ID { get; set; }
        public byte Fix_RecordStatusType_ID { get; set; }
        /// <summary>
        /// Warehouse_ID_From and Warehouse_ID_To are non-nullable shorts, unlike the nullable
        /// FromWarehouse and ToWarehouse in RemittanceH, so here they read 0 when unset.
        /// </summary>
        public short Warehouse_ID_From { get; set; }
        public short Warehouse_ID_To { get; set; }
        public long DocNo { get; set; }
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
        /// <summary>
        /// RowUpdateVersion is a nullable short, so its largest value is 32767.
        /// </summary>
        public Nullable<short> RowUpdateVersion { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
        public Nullable<bool> Temps { get; set; }
        public Nullable<byte> Steps { get; set; }
        public Nullable<int> RequestID { get; set; }
        public Nullable<short> AcceptorID { get; set; }
        /// <summary>
        /// The send and receive moments each come as a nullable DateTime and a string, held in
        /// independent properties.
        /// </summary>
        public Nullable<System.DateTime> SendDate { get; set; }
        public string SendFdate { get; set; }
        public Nullable<System.DateTime> ReciveDate { get; set; }
        public string REciveFdate { get; set; }
        public Nullable<long> Havaleh { get; set; }
        public string fromwarehouse { get; set; }
        public string towarehouse { get; set; }
    }
}
