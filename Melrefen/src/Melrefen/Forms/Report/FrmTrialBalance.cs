using BLL;
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen.Forms.Report
{
    /// <summary>
    /// The trial balance of the general accounts in the range (DocDBLL.GetTrialBalance).
    /// </summary>
    public partial class FrmTrialBalance : FrmReportBase
    {
        public FrmTrialBalance()
        {
            InitializeComponent();
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new DocDBLL(unitOfWork).GetTrialBalance(StringOrNumeric.String, "ShowAll", 0, "", "", "", Date1, Date2);
        }
    }
}
