using BLL;
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen.Forms.Report
{
    /// <summary>
    /// The lines of one person's invoices in the range, of one branch or all
    /// (WhDocDBLL.GetWhDocDForPersonFactorItems).
    /// </summary>
    public partial class FrmPersonFactorItems : FrmReportBase
    {
        public FrmPersonFactorItems()
        {
            InitializeComponent();
            PickKind1 = SearchEnums.person;
            PickKind2 = SearchEnums.branch;
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new WhDocDBLL(unitOfWork).GetWhDocDForPersonFactorItems(StringOrNumeric.String, "ShowAll", 0, "", "", "", Date1, Date2, PickID1, PickID2, Variable.FinancialYearID);
        }
    }
}
