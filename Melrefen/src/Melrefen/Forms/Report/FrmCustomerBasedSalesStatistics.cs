/*
 * Summarizes sales per customer over the date range, narrowed by a picked goods category and/or a
 * picked good, through WhDocDBLL.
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
    /// The sales of the range per customer, of a goods category and/or a good
    /// (WhDocDBLL.GetCustomerBasedSalesStatistics).
    /// </summary>
    public partial class FrmCustomerBasedSalesStatistics : FrmReportBase
    {
        public FrmCustomerBasedSalesStatistics()
        {
            InitializeComponent();
            // The first picker is set to choose categories and the second to choose goods.
            Pick1IsCategory = true;
            PickKind2 = SearchEnums.good;
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            // A PickID1 of 0 yields an empty category list. Any other id is expanded by
            // GetGoodCategoryWithChilds.
            List<int> categories = PickID1 == 0 ? new List<int>() : new GoodCategoryBLL(unitOfWork).GetGoodCategoryWithChilds(PickID1);
            return new WhDocDBLL(unitOfWork).GetCustomerBasedSalesStatistics(StringOrNumeric.String, "ShowAll", 0, "", "", "", Date1, Date2, categories, PickID2);
        }
    }
}
