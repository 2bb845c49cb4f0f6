/*
 * Shows the totals of one kind of invoice for each month of a typed year. The same rows are bound
 * to both the grid and the bar chart.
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
    /// The monthly totals of one kind of invoice in a year, in a grid and a chart
    /// (WhDocHBLL.GetWhDocHForPurchaseAndSaleChart).
    /// </summary>
    public partial class FrmYearlyPurchaseAndSaleChart : FrmReportBase
    {
        public FrmYearlyPurchaseAndSaleChart()
        {
            InitializeComponent();
            // Sets the year box to the current year in the Persian calendar by default.
            textEdit1.Text = new System.Globalization.PersianCalendar().GetYear(DateTime.Today).ToString();
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                SetOptions(lookUpOption1, unitOfWork.FixWhDocType2Repository.Get().Select(x => new Option(x.RowID, x.RowName)).ToList());
            }
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            // The year is passed to the BLL as the raw text typed in the box, without parsing.
            List<WhDocHForGrid> months = new WhDocHBLL(unitOfWork).GetWhDocHForPurchaseAndSaleChart(textEdit1.Text, Option1, Variable.FinancialYearID);
            // The chart is bound again on every search, to the same list that Search returns for
            // the grid.
            chartControl1.Series[0].DataSource = months;
            return months;
        }
    }
}
