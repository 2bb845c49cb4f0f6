/*
 * Lists debit and credit turnover for each subsidiary account of one chosen kind between two dates
 * in the current financial year. The list of kinds is fixed in the constructor.
 */
using BLL;
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen.Forms.Report
{
    /// <summary>
    /// The turnover of each subsidiary account of one kind in the range
    /// (DocDBLL.GetDocDForTotalLedgerAccountsTurnover).
    /// </summary>
    public partial class FrmTotalLedgerAccountsTurnover : FrmReportBase
    {
        public FrmTotalLedgerAccountsTurnover()
        {
            InitializeComponent();
            // The kind IDs are written here rather than loaded, and Search narrows the chosen ID
            // to byte.
            SetOptions(lookUpOption1, new List<Option> { new Option(1, "اشخاص"), new Option(2, "حساب بانکی"), new Option(3, "صندوق"), new Option(4, "هزینه"), new Option(5, "خزانه"), new Option(6, "درآمد"), new Option(10, "اموال") });
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new DocDBLL(unitOfWork).GetDocDForTotalLedgerAccountsTurnover(StringOrNumeric.String, "ShowAll", 0, "", "", "", Date1, Date2, (byte)Option1, Variable.FinancialYearID);
        }
    }
}
