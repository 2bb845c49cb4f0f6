using BLL;
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen.Forms.Report
{
    /// <summary>
    /// The profit of each sale invoice of the range (WhDocHBLL.GetWhDocHForSalesFactorsProfit, the
    /// SalesFactorProfit view) and of the focused invoice's lines
    /// (WhDocDBLL.GetWhDocDByWhDocHForSalesFactorsProfit).
    /// </summary>
    public partial class FrmSalesFactorsProfit : FrmReportBase
    {
        public FrmSalesFactorsProfit()
        {
            InitializeComponent();
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new WhDocHBLL(unitOfWork).GetWhDocHForSalesFactorsProfit(StringOrNumeric.String, "ShowAll", 0, "", "", "", Date1, Date2).ToList();
        }

        protected override object Details(UnitOfWork unitOfWork, object row)
        {
            return new WhDocDBLL(unitOfWork).GetWhDocDByWhDocHForSalesFactorsProfit(((SalesFactorProfit)row).ID);
        }
    }
}
