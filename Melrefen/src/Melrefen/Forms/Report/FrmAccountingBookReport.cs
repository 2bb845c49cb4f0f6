using BLL;
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen.Forms.Report
{
    /// <summary>
    /// One account's book: its opening balance and its lines in the range with the running balance
    /// (DocDBLL.GetDocDForAccountingBook). Without an account the method gives no rows.
    /// </summary>
    public partial class FrmAccountingBookReport : FrmReportBase
    {
        public FrmAccountingBookReport()
        {
            InitializeComponent();
            SetOptions(lookUpOption1, new List<Option> { new Option(1, "اشخاص"), new Option(2, "حساب بانکی"), new Option(3, "صندوق"), new Option(4, "هزینه"), new Option(5, "خزانه"), new Option(6, "درآمد") });
            PickKind1 = SearchEnums.person;
            lookUpOption1.EditValueChanged += LookUpOption1_EditValueChanged;
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new DocDBLL(unitOfWork).GetDocDForAccountingBook(StringOrNumeric.String, "ShowAll", 0, "", "", "", (byte)Option1, PickID1 == 0 ? (int?)null : PickID1, Date1, Date2, checkOption1.Checked, Variable.FinancialYearID);
        }

        /// <summary>The account picker lists the accounts of the chosen kind.</summary>
        private void LookUpOption1_EditValueChanged(object sender, EventArgs e)
        {
            SearchEnums[] kinds = { SearchEnums.person, SearchEnums.person, SearchEnums.bankAccount, SearchEnums.coffer, SearchEnums.ExpenseType, SearchEnums.treasury, SearchEnums.IncomeType };
            PickKind1 = kinds[Option1];
            PickID1 = 0;
            labelPick1.ResetText();
        }
    }
}
