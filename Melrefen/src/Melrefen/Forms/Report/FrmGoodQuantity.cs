/*
 * Offers an all-warehouses entry ahead of the active warehouses, and on search picks one of two
 * GoodBLL stock queries by that choice, passing the in-stock-only checkbox through.
 */
using BLL;
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen.Forms.Report
{
    /// <summary>
    /// The stock of the goods in one warehouse or all (GoodBLL.GetGoodStock, GetGoodStockAllWarehouse).
    /// </summary>
    public partial class FrmGoodQuantity : FrmReportBase
    {
        public FrmGoodQuantity()
        {
            InitializeComponent();
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                List<Option> warehouses = new List<Option> { new Option(0, "همه انبارها") };
                // AddRange enumerates the query at once, so the rows are read before the unit of
                // work is disposed at the end of the using block.
                warehouses.AddRange(unitOfWork.WarehouseRepository.Get(x => x.IsActive).Select(x => new Option(x.RowID, x.RowName)));
                SetOptions(lookUpOption1, warehouses);
            }
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            // Id 0 belongs to the all-warehouses entry added in the constructor.
            if (Option1 == 0)
                return new GoodBLL(unitOfWork).GetGoodStockAllWarehouse(StringOrNumeric.String, "ShowAll", 0, "", "", "", 0, true, checkOption1.Checked, Variable.FinancialYearID);
            return new GoodBLL(unitOfWork).GetGoodStock(StringOrNumeric.String, "ShowAll", 0, "", "", "", Option1, false, checkOption1.Checked, Variable.FinancialYearID);
        }
    }
}
