using BLL;
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen.Forms.Report
{
    /// <summary>
    /// The balance of each general account in the financial year (DocDBLL.GetTotalAccountBalances).
    /// </summary>
    public partial class FrmTotalAccountBalances : FrmReportBase
    {
        public FrmTotalAccountBalances()
        {
            InitializeComponent();
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new DocDBLL(unitOfWork).GetTotalAccountBalances(StringOrNumeric.String, "All", 0, "", "", "", Variable.FinancialYearID);
        }
    }
}
