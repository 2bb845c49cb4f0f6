/*
 * Totals quantities per good for the invoice type picked in lookUpOption1 over the date range,
 * through WhDocDBLL.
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
    /// The quantity of each good in one kind of invoice in the range
    /// (WhDocDBLL.GetWhDocDForComparisonOfInvoiceItemsNumbers).
    /// </summary>
    public partial class FrmComparisonOfInvoiceItemsNumbers : FrmReportBase
    {
        public FrmComparisonOfInvoiceItemsNumbers()
        {
            InitializeComponent();
            // The constructor opens its own UnitOfWork just to read the type rows and disposes it
            // once the options are set. Each row's RowID becomes the option value that Search
            // passes on.
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                SetOptions(lookUpOption1, unitOfWork.FixWhDocType2Repository.Get().Select(x => new Option(x.RowID, x.RowName)).ToList());
            }
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new WhDocDBLL(unitOfWork).GetWhDocDForComparisonOfInvoiceItemsNumbers(StringOrNumeric.String, "ShowAll", 0, "", "", "", Date1, Date2, Option1);
        }
    }
}
