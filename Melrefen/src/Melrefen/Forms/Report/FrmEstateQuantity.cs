/*
 * Shows asset stock for the financial year, either merged across locations or for one location.
 * The check box limits the rows to assets that have stock, and the location lookup is filled once
 * in the constructor.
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
    /// The stock of the assets in one location or all (EstateBLL.GetEstateQuantity,
    /// GetEstateMergeQuantity).
    /// </summary>
    public partial class FrmEstateQuantity : FrmReportBase
    {
        public FrmEstateQuantity()
        {
            InitializeComponent();
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                List<Option> locations = new List<Option> { new Option(0, "همه محل‌ها") };
                locations.AddRange(unitOfWork.EstateLocationRepository.Get().Select(x => new Option(x.RowID, x.RowName)));
                SetOptions(lookUpOption1, locations);
            }
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            // ID 0, the first entry added in the constructor, selects the merged query with
            // location 0. Any other ID goes to GetEstateQuantity cast to short.
            if (Option1 == 0)
                return new EstateBLL(unitOfWork).GetEstateMergeQuantity(StringOrNumeric.String, "ShowAll", 0, "", "", "", 0, Variable.FinancialYearID, checkOption1.Checked);
            return new EstateBLL(unitOfWork).GetEstateQuantity(StringOrNumeric.String, "ShowAll", 0, "", "", "", (short)Option1, Variable.FinancialYearID, checkOption1.Checked);
        }
    }
}
