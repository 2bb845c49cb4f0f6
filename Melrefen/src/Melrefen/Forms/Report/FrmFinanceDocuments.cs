/*
 * Fills the document-type lookup once, when the form is built, then on each search asks
 * SimpleDocBLL for counts and totals of the chosen type between the two dates.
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
    /// The count and total of one kind of financial document per day or month
    /// (SimpleDocBLL.GetSimpleDocForReport).
    /// </summary>
    public partial class FrmFinanceDocuments : FrmReportBase
    {
        public FrmFinanceDocuments()
        {
            InitializeComponent();
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // ToList reads the rows before the unit of work is disposed at the end of the
                // using block.
                SetOptions(lookUpOption1, unitOfWork.SimpleDocTypeRepository.Get().Select(x => new Option(x.RowID, x.RowName)).ToList());
            }
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            // The monthly checkbox goes to the query as is, and there is no all-types entry.
            return new SimpleDocBLL(unitOfWork).GetSimpleDocForReport(StringOrNumeric.String, "ShowAll", 0, "", "", "", Option1, Date1, Date2, checkOption1.Checked, Variable.FinancialYearID);
        }
    }
}
