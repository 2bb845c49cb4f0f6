/*
 * Lists persons in credit for the current financial year, optionally limited to one person type,
 * through PersonBLL.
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
    /// The persons whose account is in credit this financial year (PersonBLL.GetCreditors).
    /// </summary>
    public partial class FrmCreditorsList : FrmReportBase
    {
        public FrmCreditorsList()
        {
            InitializeComponent();
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // Id 0, labelled as all, is placed first, ahead of the person types read from
                // PersonRepository. Search casts the chosen id to short.
                List<Option> types = new List<Option> { new Option(0, "همه") };
                types.AddRange(unitOfWork.PersonRepository.GetPersonTypes().Select(x => new Option(x.RowID, x.RowName)));
                SetOptions(lookUpOption1, types);
            }
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            // ToList runs the query before Search returns.
            return new PersonBLL(unitOfWork).GetCreditors(0, 0, "", "", "", (short)Option1, Variable.FinancialYearID).ToList();
        }
    }
}
