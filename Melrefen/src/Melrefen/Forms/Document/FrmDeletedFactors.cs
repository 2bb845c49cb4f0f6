using BLL;
using DBAL;
using Melrefen.Forms.Report;
using Models;
using System.Collections.Generic;

namespace Melrefen.Forms.Document
{
    /// <summary>
    /// The invoices of one kind deleted in FrmEditFactors, by their invoice date in the range, with
    /// who deleted them and when (WhDocHBLL.GetDelete_WhDocHForGrids over DeleteWhcodhView, this
    /// financial year, all branches).
    /// </summary>
    public partial class FrmDeletedFactors : FrmReportBase
    {
        public FrmDeletedFactors()
        {
            InitializeComponent();
            SetOptions(lookUpOption1, new List<Option> { new Option(21, "فاکتور فروش"), new Option(1, "فاکتور خرید"), new Option(2, "برگشت از فروش"), new Option(22, "برگشت از خرید") });
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new WhDocHBLL(unitOfWork).GetDelete_WhDocHForGrids(StringOrNumeric.String, "ShowAll", 0, false, Option1, "", "", "", Date1, Date2, Date1, Date2,
                0, null, null, Variable.FinancialYearID, null, null, 0, null);
        }
    }
}
