/*
 * Totals day book lines per day, month or year over the date range, through DocDBLL. The query is
 * also given the current financial year's start and end dates.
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
    /// The day book totalled per day, month or year and account (DocDBLL.GetDayBookAccumulative).
    /// </summary>
    public partial class FrmDayBookAccumulative : FrmReportBase
    {
        public FrmDayBookAccumulative()
        {
            InitializeComponent();
            // Option ids are DateSearchTypes values cast to int, so Search can cast the chosen id
            // straight back to the enum.
            SetOptions(lookUpOption1, new List<Option> { new Option((int)DateSearchTypes.Daily, "روزانه"), new Option((int)DateSearchTypes.Monthly, "ماهانه"), new Option((int)DateSearchTypes.Yearly, "سالانه") });
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            FinancialYear year = unitOfWork.FinancialYearRepository.GetById(Variable.FinancialYearID);
            return new DocDBLL(unitOfWork).GetDayBookAccumulative(StringOrNumeric.String, "ShowAll", 0, "", "", "", Date1, Date2, year.MDateStart, year.MDateEnd, (DateSearchTypes)Option1);
        }
    }
}
