using BLL;
using DBAL;
using Melrefen.Forms.Report;
using Models;

namespace Melrefen.Forms.Document
{
    /// <summary>
    /// The paid cheques of one status (1 not passed, 2 passed) issued in the date range
    /// (ChequePayHBLL.GetChequePayHByAllConditions, all bank accounts, this financial year).
    /// </summary>
    public partial class FrmChequePayList : FrmReportBase
    {
        readonly byte ChequePayStatus;

        public FrmChequePayList(byte chequePayStatus)
        {
            InitializeComponent();
            ChequePayStatus = chequePayStatus;
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new ChequePayHBLL(unitOfWork).GetChequePayHByAllConditions(StringOrNumeric.String, "ShowAll", 0, "", Date1, Date2, Date1, Date2, "", "", 0, ChequePayStatus, checkOption1.Checked, Variable.FinancialYearID);
        }
    }
}
