/*
 * Report row per good that combines counts and totals. It holds FactorsCount, calculated input and
 * output values as nullable doubles, and total and payable amounts as nullable decimals.
 */
#region Using directives

using System;
using System.Data.Entity;
using Models;

#endregion

namespace DBAL
{
    public partial class GoodFactorsView
    {
        public int ID { get; set; }
        public string GoodCode { get; set; }
        public string GoodName { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        public Nullable<int> FactorsCount { get; set; }
        /// <summary>
        /// These values are double while the price columns are decimal, so C# requires an explicit
        /// cast before one is multiplied by the other.
        /// </summary>
        public Nullable<double> CalculatedOutputValue { get; set; }
        public Nullable<double> CalculatedInputValue { get; set; }
        public Nullable<decimal> TotalPrice { get; set; }
        public decimal SalePrice { get; set; }
        public Nullable<int> BranchID { get; set; }
        public Nullable<int> CategoryID { get; set; }
        public string MeasureUnit { get; set; }
        public byte WhDocType { get; set; }
        public string PersonCode { get; set; }
        public string PersonName { get; set; }
        public int PersonID { get; set; }
        public Nullable<decimal> SumFactorsPayablePrice { get; set; }
    }

}
