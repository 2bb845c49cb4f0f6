/*
 * Report row per good with FactorsCount, ItemsCount, total price, category, branch, WhDocType and
 * person. It shares most columns with GoodFactorsView, but has ItemsCount in place of the
 * calculated input and output values and has no PersonID or payable sum.
 */
#region Using directives

using System;
using System.Data.Entity;
using Models;

#endregion

namespace DBAL
{
    public partial class GoodSaleByCategoryView
    {
        public int ID { get; set; }
        public string GoodCode { get; set; }
        public string GoodName { get; set; }
        public Nullable<System.DateTime> MDate { get; set; }
        public Nullable<int> FactorsCount { get; set; }
        public Nullable<double> ItemsCount { get; set; }
        public Nullable<decimal> TotalPrice { get; set; }
        public decimal SalePrice { get; set; }
        public Nullable<int> BranchID { get; set; }
        public Nullable<int> CategoryID { get; set; }
        public string MeasureUnit { get; set; }
        public byte WhDocType { get; set; }
        public string PersonCode { get; set; }
        public string PersonName { get; set; }
    }

}
