using BLL;
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen.Forms.Report
{
    /// <summary>
    /// The count and total of each kind of invoice in the range, of one branch or all
    /// (WhDocHBLL.GetWhDocHForFactorGeneralStatistics).
    /// </summary>
    public partial class FrmFactorGeneralStatistics : FrmReportBase
    {
        public FrmFactorGeneralStatistics()
        {
            InitializeComponent();
            PickKind1 = SearchEnums.branch;
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new WhDocHBLL(unitOfWork).GetWhDocHForFactorGeneralStatistics(Date1, Date2, null, null, PickID1, Variable.FinancialYearID);
        }
    }
}
