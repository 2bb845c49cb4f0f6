/*
 * Lists paid cheques falling due within the number of days typed in textEdit1, passing today as
 * both dates to ChequePayHBLL.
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
    /// The registered paid cheques due within the given days
    /// (ChequePayHBLL.GetChequePayHForPaidChequesWarnings).
    /// </summary>
    public partial class FrmChequePayAlarm : FrmReportBase
    {
        public FrmChequePayAlarm()
        {
            InitializeComponent();
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            // Text that does not parse or exceeds the short range, such as "abc" or "40000",
            // leaves days at 0.
            short.TryParse(textEdit1.Text, out short days);
            return new ChequePayHBLL(unitOfWork).GetChequePayHForPaidChequesWarnings(StringOrNumeric.String, "ShowAll", 0, "", "", "", DateTime.Today, DateTime.Today, days);
        }
    }
}
