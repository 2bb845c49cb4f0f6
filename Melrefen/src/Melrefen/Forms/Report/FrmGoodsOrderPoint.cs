/*
 * Lists goods whose stock has reached their order point, across all warehouses or in the chosen
 * active one; the query takes no dates, financial year or checkbox input.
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
    /// The goods whose stock in one warehouse or all is below their order point
    /// (GoodBLL.GetReachedOrderPointGood, GetReachedOrderPointGoodAllWarehouse).
    /// </summary>
    public partial class FrmGoodsOrderPoint : FrmReportBase
    {
        public FrmGoodsOrderPoint()
        {
            InitializeComponent();
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                List<Option> warehouses = new List<Option> { new Option(0, "همه انبارها") };
                // Only active warehouses are offered, and AddRange reads them before the unit of
                // work is disposed.
                warehouses.AddRange(unitOfWork.WarehouseRepository.Get(x => x.IsActive).Select(x => new Option(x.RowID, x.RowName)));
                SetOptions(lookUpOption1, warehouses);
            }
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            // Option1 equal to 0 means the all-warehouses entry was chosen.
            if (Option1 == 0)
                return new GoodBLL(unitOfWork).GetReachedOrderPointGoodAllWarehouse(StringOrNumeric.String, "ShowAll", 0, "", "", "", 0);
            return new GoodBLL(unitOfWork).GetReachedOrderPointGood(StringOrNumeric.String, "ShowAll", 0, "", "", "", Option1);
        }
    }
}
