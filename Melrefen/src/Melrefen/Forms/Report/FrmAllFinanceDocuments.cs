/*
 * Lists the financial documents dated from Date1 to Date2 in the current financial year in one
 * grid, with no options or detail panel.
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
    /// Every financial document of the range (SimpleDocBLL.GetAllSimpleDocForReport).
    /// </summary>
    public partial class FrmAllFinanceDocuments : FrmReportBase
    {
        public FrmAllFinanceDocuments()
        {
            InitializeComponent();
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            // Only the dates and the financial year come from the screen; the other arguments are
            // constants.
            return new SimpleDocBLL(unitOfWork).GetAllSimpleDocForReport(StringOrNumeric.String, "ShowAll", 0, "", "", "", Date1, Date2, Variable.FinancialYearID);
        }
    }
}
