using BLL;
using DBAL;
using Melrefen.Forms.Report;
using Models;

namespace Melrefen.Forms.Document
{
    /// <summary>
    /// The received cheques of one status (Fix_ChequeRecStatus) received in the date range
    /// (ChequeRecHBLL.GetChequePayHByAllConditions, this financial year).
    /// </summary>
    public partial class FrmChequeRecList : FrmReportBase
    {
        readonly byte ChequeRecStatus;

        public FrmChequeRecList(byte chequeRecStatus)
        {
            InitializeComponent();
            ChequeRecStatus = chequeRecStatus;
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new ChequeRecHBLL(unitOfWork).GetChequePayHByAllConditions(StringOrNumeric.String, "ShowAll", 0, "", Date1, Date2, Date1, Date2, "", "", ChequeRecStatus, ChequeRecStatus, ChequeRecStatus, Variable.FinancialYearID);
        }
    }
}
