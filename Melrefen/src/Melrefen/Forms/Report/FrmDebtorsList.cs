/*
 * Lists the persons in debit for the current financial year. The constructor fills the first
 * lookup with person types, and Search, given a unit of work, passes the chosen type on.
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
    /// The persons whose account is in debit this financial year (PersonBLL.GetDebtors).
    /// </summary>
    public partial class FrmDebtorsList : FrmReportBase
    {
        public FrmDebtorsList()
        {
            InitializeComponent();
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // ID 0 heads the list as the all-types entry, so the lookup always offers a
                // no-filter choice.
                List<Option> types = new List<Option> { new Option(0, "همه") };
                types.AddRange(unitOfWork.PersonRepository.GetPersonTypes().Select(x => new Option(x.RowID, x.RowName)));
                SetOptions(lookUpOption1, types);
            }
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new PersonBLL(unitOfWork).GetDebtors(0, 0, "", "", "", (short)Option1, Variable.FinancialYearID).ToList();
        }
    }
}
