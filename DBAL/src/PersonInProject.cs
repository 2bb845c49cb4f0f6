/*
 * Joins a Pid and a CSID to overridable Person and CostCenter references, plus percentage doubles,
 * decimal prices, contract dates and string fields.
 */
using System;

namespace DBAL
{
    public class PersonInProject
    {
        public long RowID { get; set; }
        public Nullable<int> Pid { get; set; }
        /// <summary>
        /// The percentages are doubles and the prices are decimals. Nothing here relates
        /// PercentTotal, PercentAdmin and PercentIndividual to each other or checks their range.
        /// </summary>
        public Nullable<double> PercentTotal { get; set; }
        public Nullable<double> PercentAdmin { get; set; }
        public Nullable<decimal> IndividualPrice { get; set; }
        public Nullable<double> PercentIndividual { get; set; }
        public string Floor { get; set; }
        public string Vahed { get; set; }
        public Nullable<System.DateTime> ContractDate { get; set; }
        public string ContractFdate { get; set; }
        public Nullable<decimal> TotalPrice { get; set; }
        public Nullable<decimal> Earthsahm { get; set; }
        public Nullable<long> CSID { get; set; }
    
        public virtual CostCenter CostCenter { get; set; }
        public virtual Person Person { get; set; }
    }
}
