/*
 * Lists the payment cheques of the person chosen with the first pick button, within the form's
 * date range. The constructor sets that button's kind, and Search passes the range and the pick to
 * ChequePayHBLL.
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
    /// The cheques paid to one person, issued in the range
    /// (ChequePayHBLL.GetChequePayHForChequePayHPersonReport).
    /// </summary>
    public partial class FrmPayChequePerson : FrmReportBase
    {
        public FrmPayChequePerson()
        {
            InitializeComponent();
            PickKind1 = SearchEnums.person;
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            // The one Date1 to Date2 range fills both date pairs of the call.
            return new ChequePayHBLL(unitOfWork).GetChequePayHForChequePayHPersonReport(StringOrNumeric.String, "ShowAll", 0, "", Date1, Date2, Date1, Date2, "", "", PickID1);
        }
    }
}
