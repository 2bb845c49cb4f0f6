/*
 * Two-column row that pairs an int RowID with a nullable double quantity and has no relations.
 */
#region Using directives

using System;
using System.Data.Entity;
using Models;

#endregion

namespace DBAL
{
    public partial class GoodAllWarehouseStock
    {
        public int RowID { get; set; }
        public Nullable<double> quantity { get; set; }
    }

}
