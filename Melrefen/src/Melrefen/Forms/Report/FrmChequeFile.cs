/*
 * Queries paid cheques in one chosen state over the date range, and for a given row returns that
 * cheque's history, both through ChequePayHBLL on the UnitOfWork passed to each override.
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
    /// The paid cheques of one state in the range (ChequePayHBLL.GetChequePayHByAllConditions) and the
    /// focused cheque's history (ChequePayHBLL.GetHistoryOfCheque).
    /// </summary>
    public partial class FrmChequeFile : FrmReportBase
    {
        public FrmChequeFile()
        {
            InitializeComponent();
            // Ids 1 and 2 are the only two states offered, and Search casts the chosen id to byte.
            SetOptions(lookUpOption1, new List<Option> { new Option(1, "ثبت شده"), new Option(2, "پاس شده") });
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new ChequePayHBLL(unitOfWork).GetChequePayHByAllConditions(StringOrNumeric.String, "ShowAll", 0, "", Date1, Date2, Date1, Date2, "", "", 0, (byte)Option1, checkOption1.Checked, Variable.FinancialYearID);
        }

        protected override object Details(UnitOfWork unitOfWork, object row)
        {
            // The row must be a ChequePayHModel, otherwise the cast throws.
            return new ChequePayHBLL(unitOfWork).GetHistoryOfCheque(((ChequePayHModel)row).ID);
        }
    }
}
