/*
 * Lists received cheques falling due within the number of days typed in textEdit1, passing today
 * as both dates to ChequeRecHBLL.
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
    /// The received cheques in hand due within the given days
    /// (ChequeRecHBLL.GetChequePayHForPaidChequesWarnings).
    /// </summary>
    public partial class FrmChequeRecAlarm : FrmReportBase
    {
        public FrmChequeRecAlarm()
        {
            InitializeComponent();
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            // A failed parse, whether from letters or from a value past the short limit of 32767,
            // sets days to 0.
            short.TryParse(textEdit1.Text, out short days);
            return new ChequeRecHBLL(unitOfWork).GetChequePayHForPaidChequesWarnings(StringOrNumeric.String, "ShowAll", 0, "", "", "", DateTime.Today, DateTime.Today, days);
        }
    }
}
