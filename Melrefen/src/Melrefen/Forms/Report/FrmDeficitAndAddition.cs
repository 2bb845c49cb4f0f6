using BLL;
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen.Forms.Report
{
    /// <summary>
    /// Each cashier's shortage or overage of the settled closings in the range
    /// (CofferSettlementBLL.GetAdditionAndDeficit) and the focused cashier's lines
    /// (DocDBLL.GetDificitAndAdditionsDetails).
    /// </summary>
    public partial class FrmDeficitAndAddition : FrmReportBase
    {
        public FrmDeficitAndAddition()
        {
            InitializeComponent();
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new CofferSettlementBLL(unitOfWork).GetAdditionAndDeficit(StringOrNumeric.String, "ShowAll", 0, "", "", "", Date1, Date2);
        }

        protected override object Details(UnitOfWork unitOfWork, object row)
        {
            return new DocDBLL(unitOfWork).GetDificitAndAdditionsDetails(((CofferSettlementDModel)row).UserID, Date1, Date2);
        }
    }
}
