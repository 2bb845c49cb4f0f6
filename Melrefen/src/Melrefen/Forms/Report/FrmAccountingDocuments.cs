/*
 * Lists the accounting vouchers dated from Date1 to Date2 in the current financial year. For a
 * given voucher row, it loads that voucher's lines by its ID for the detail grid.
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
    /// The vouchers of the range (DocHBLL.GetDocHForAccountingDocuments) and the lines of the focused one
    /// (DocDBLL.GetAccountingDocumentsDetails).
    /// </summary>
    public partial class FrmAccountingDocuments : FrmReportBase
    {
        public FrmAccountingDocuments()
        {
            InitializeComponent();
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new DocHBLL(unitOfWork).GetDocHForAccountingDocuments(StringOrNumeric.String, "ShowAll", 0, "", "", "", Date1, Date2, Variable.FinancialYearID);
        }

        protected override object Details(UnitOfWork unitOfWork, object row)
        {
            // The cast throws an InvalidCastException for any row that is not a DocHModel.
            return new DocDBLL(unitOfWork).GetAccountingDocumentsDetails(((DocHModel)row).ID);
        }
    }
}
