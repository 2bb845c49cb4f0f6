using BLL;
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen.Forms.Report
{
    /// <summary>
    /// The profit and loss statement of the range (DocDBLL.GetBenefitAndLoss).
    /// </summary>
    public partial class FrmBenefitAndLoss : FrmReportBase
    {
        public FrmBenefitAndLoss()
        {
            InitializeComponent();
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new DocDBLL(unitOfWork).GetBenefitAndLoss(Date1, Date2, checkOption1.Checked);
        }
    }
}
