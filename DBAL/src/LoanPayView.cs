/*
 * A flat read row that mixes loan columns such as KolPrice, Jarimeh, DayToJarimeh, Status and
 * AgentID with the payment columns Price and paydate, plus name text in RowName and person. It has
 * no navigation properties, and only RowID and number are non-nullable, so the source must always
 * supply those two.
 */
using System;

namespace DBAL
{
    public  class LoanPayView
    {
        public Nullable<decimal> KolPrice { get; set; }
        public string Fdate { get; set; }
        public Nullable<decimal> Price { get; set; }
        public Nullable<decimal> Jarimeh { get; set; }
        public Nullable<System.DateTime> paydate { get; set; }
        public Nullable<System.DateTime> Mdate { get; set; }
        public Nullable<decimal> PayMoney { get; set; }
        public Nullable<int> AgentID { get; set; }
        public string RowName { get; set; }
        public long RowID { get; set; }
        public long number { get; set; }
        public Nullable<int> Cid { get; set; }
        public Nullable<decimal> Expr1 { get; set; }
        public Nullable<int> DayToJarimeh { get; set; }
        public Nullable<bool> Status { get; set; }
        public string person { get; set; }
    }
}
