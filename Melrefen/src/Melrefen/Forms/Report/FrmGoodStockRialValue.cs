/*
 * Offers an all-warehouses entry ahead of the active warehouses, then values the stock through one
 * of two WhDocDBLL queries, sending the three checkbox flags, the date range and the financial
 * year.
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
    /// The value of the stock of one warehouse or all at purchase, sale and average purchase price
    /// (WhDocDBLL.GetGoodStockRialValue, GetGoodStockRialValueAllWarehouse).
    /// </summary>
    public partial class FrmGoodStockRialValue : FrmReportBase
    {
        public FrmGoodStockRialValue()
        {
            InitializeComponent();
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                List<Option> warehouses = new List<Option> { new Option(0, "همه انبارها") };
                warehouses.AddRange(unitOfWork.WarehouseRepository.Get(x => x.IsActive).Select(x => new Option(x.RowID, x.RowName)));
                SetOptions(lookUpOption1, warehouses);
            }
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            // Zero is the all-warehouses entry's id, so it selects the all-warehouse query, which
            // gets 0 where a warehouse id would go.
            if (Option1 == 0)
                return new WhDocDBLL(unitOfWork).GetGoodStockRialValueAllWarehouse(StringOrNumeric.String, "All", 0, "", "", "", 0, checkOption1.Checked, checkOption2.Checked, checkOption3.Checked, Date1, Date2, Variable.FinancialYearID);
            // The flags go in checkbox order: average purchase price, only goods with stock, then
            // average of the range's purchases; swapping them mixes up the options.
            return new WhDocDBLL(unitOfWork).GetGoodStockRialValue(StringOrNumeric.String, "All", 0, "", "", "", Option1, checkOption1.Checked, checkOption2.Checked, checkOption3.Checked, Date1, Date2, Variable.FinancialYearID);
        }
    }
}
