using BLL;
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen.Forms.Report
{
    /// <summary>
    /// The debit and credit turnover of each general account in the range
    /// (DocDBLL.GetTotalAccountTurnover).
    /// </summary>
    public partial class FrmTotalAccountTurnover : FrmReportBase
    {
        public FrmTotalAccountTurnover()
        {
            InitializeComponent();
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new DocDBLL(unitOfWork).GetTotalAccountTurnover(StringOrNumeric.String, "All", 0, "", "", "", Date1, Date2, Variable.FinancialYearID);
        }
    }
}
