using BLL;
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen.Forms.Report
{
    /// <summary>
    /// The day book: every voucher line of the range in the financial year (DocDBLL.GetDocDForDayBook).
    /// </summary>
    public partial class FrmDayBook : FrmReportBase
    {
        public FrmDayBook()
        {
            InitializeComponent();
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            FinancialYear year = unitOfWork.FinancialYearRepository.GetById(Variable.FinancialYearID);
            return new DocDBLL(unitOfWork).GetDocDForDayBook(StringOrNumeric.String, "ShowAll", 0, "", "", "", Date1, Date2, year.MDateStart, year.MDateEnd);
        }
    }
}
