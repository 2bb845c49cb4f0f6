/*
 * Counts and sums one kind of invoice per period between two dates. The constructor fills a fixed
 * period list and an invoice-type list loaded from the database. Search sends the chosen type and
 * period, with the date range, to WhDocHBLL.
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
    /// The count and total of one kind of invoice per day, week, month or season
    /// (WhDocHBLL.GetWhDocHForSumDailyOrMonthlyReport).
    /// </summary>
    public partial class FrmSumDailyOrMonthlyFactorPrice : FrmReportBase
    {
        public FrmSumDailyOrMonthlyFactorPrice()
        {
            InitializeComponent();
            // Each option value is a DateSearchTypes number, so Search can cast Option2 straight
            // back to the enum.
            SetOptions(lookUpOption2, new List<Option> { new Option((int)DateSearchTypes.Daily, "روزانه"), new Option((int)DateSearchTypes.Weekly, "هفتگی"), new Option((int)DateSearchTypes.Monthly, "ماهانه"), new Option((int)DateSearchTypes.Seasonal, "فصلی") });
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                SetOptions(lookUpOption1, unitOfWork.FixWhDocType2Repository.Get().Select(x => new Option(x.RowID, x.RowName)).ToList());
            }
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new WhDocHBLL(unitOfWork).GetWhDocHForSumDailyOrMonthlyReport(StringOrNumeric.String, "ShowAll", 0, "", "", "", Date1, Date2, Option1, (DateSearchTypes)Option2);
        }
    }
}
