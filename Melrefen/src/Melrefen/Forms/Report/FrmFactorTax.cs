using BLL;
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen.Forms.Report
{
    /// <summary>
    /// The invoices of one kind in the range that bear tax, of one branch or all
    /// (WhDocHBLL.GetWhDocHForGridsTax).
    /// </summary>
    public partial class FrmFactorTax : FrmReportBase
    {
        public FrmFactorTax()
        {
            InitializeComponent();
            PickKind1 = SearchEnums.branch;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                SetOptions(lookUpOption1, unitOfWork.FixWhDocType2Repository.Get().Select(x => new Option(x.RowID, x.RowName)).ToList());
            }
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new WhDocHBLL(unitOfWork).GetWhDocHForGridsTax(StringOrNumeric.String, "ShowAll", 0, false, Option1, "", "", "", Date1, Date2, Date1, Date2, 0, Variable.FinancialYearID, null, null, PickID1, null).ToList();
        }
    }
}
