using BLL;
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen.Forms.Report
{
    /// <summary>
    /// The card-reader payments of the range, of one branch or all (PosResultBLL.GetPosReport).
    /// </summary>
    public partial class FrmPosReport : FrmReportBase
    {
        public FrmPosReport()
        {
            InitializeComponent();
            PickKind1 = SearchEnums.branch;
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new PosResultBLL(unitOfWork).GetPosReport(StringOrNumeric.String, "ShowAll", 0, "", "", "", Date1, Date2, PickID1);
        }
    }
}
