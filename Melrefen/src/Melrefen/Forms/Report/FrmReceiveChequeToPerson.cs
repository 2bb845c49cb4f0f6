/*
 * Lists the received cheques of the person chosen with the first pick button, within the form's
 * date range and the current financial year. The rows are read through ChequeRecHBLL.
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
    /// The cheques received from one person in the range (ChequeRecHBLL.GetChequeRecHForPersonReport).
    /// </summary>
    public partial class FrmReceiveChequeToPerson : FrmReportBase
    {
        public FrmReceiveChequeToPerson()
        {
            InitializeComponent();
            PickKind1 = SearchEnums.person;
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            // The one Date1 to Date2 range fills both date pairs of the call.
            return new ChequeRecHBLL(unitOfWork).GetChequeRecHForPersonReport(StringOrNumeric.String, "ShowAll", 0, "", Date1, Date2, Date1, Date2, "", "", PickID1, Variable.FinancialYearID);
        }
    }
}
