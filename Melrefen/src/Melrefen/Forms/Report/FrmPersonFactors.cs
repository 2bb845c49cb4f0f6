/*
 * Lists the invoices of the person chosen with the first pick button, within the form's date range
 * and the current financial year. The rows are read through WhDocHBLL.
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
    /// One person's invoices in the range (WhDocHBLL.GetPersonFactors).
    /// </summary>
    public partial class FrmPersonFactors : FrmReportBase
    {
        public FrmPersonFactors()
        {
            InitializeComponent();
            // Makes the first pick button select a person, whose ID Search reads as PickID1.
            PickKind1 = SearchEnums.person;
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new WhDocHBLL(unitOfWork).GetPersonFactors(StringOrNumeric.String, "ShowAll", 0, "", "", "", Date1, Date2, PickID1, Variable.FinancialYearID);
        }
    }
}
