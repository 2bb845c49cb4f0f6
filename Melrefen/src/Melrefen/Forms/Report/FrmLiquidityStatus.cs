using BLL;
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen.Forms.Report
{
    /// <summary>
    /// The cash in the coffers, the treasury and the bank accounts and the received cheques in hand
    /// (DocDBLL.GetLiquidity).
    /// </summary>
    public partial class FrmLiquidityStatus : FrmReportBase
    {
        public FrmLiquidityStatus()
        {
            InitializeComponent();
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new List<DocDModel> { new DocDBLL(unitOfWork).GetLiquidity() };
        }
    }
}
