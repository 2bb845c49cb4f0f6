/*
 * Lists invoice lines in the date range for the current financial year. They are filtered by one
 * invoice kind, taken from FixWhDocType2Repository rows, and by the branch picked through the
 * first pick button.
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
    /// The lines of one kind of invoice in the range, of one branch or all
    /// (WhDocDBLL.GetWhDocDForFactorItemsReport).
    /// </summary>
    public partial class FrmFactorItemsReport : FrmReportBase
    {
        public FrmFactorItemsReport()
        {
            InitializeComponent();
            PickKind1 = SearchEnums.branch;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                SetOptions(lookUpOption1, unitOfWork.FixWhDocType2Repository.Get().Select(x => new Option(x.RowID, x.RowName)).ToList());
            }
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            // Option1 goes unconverted as the invoice kind and PickID1 as the branch, while the
            // string filter arguments stay empty.
            return new WhDocDBLL(unitOfWork).GetWhDocDForFactorItemsReport(StringOrNumeric.String, "ShowAll", 0, "", "", "", Date1, Date2, Option1, PickID1, Variable.FinancialYearID).ToList();
        }
    }
}
