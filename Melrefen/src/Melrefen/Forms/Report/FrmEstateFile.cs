/*
 * Shows one asset's movements in the date range for the financial year. The constructor loads the
 * asset and location lookups inside one short-lived unit of work, and Search sends the chosen
 * asset, location and dates to EstateBLL.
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
    /// One asset's movements in the range, in one location or all (EstateBLL.GetEstateCardex).
    /// </summary>
    public partial class FrmEstateFile : FrmReportBase
    {
        public FrmEstateFile()
        {
            InitializeComponent();
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                SetOptions(lookUpOption1, new EstateBLL(unitOfWork).GetAllEstates().Select(x => new Option(x.RowID, x.RowName)).ToList());
                List<Option> locations = new List<Option> { new Option(0, "همه محل‌ها") };
                locations.AddRange(unitOfWork.EstateLocationRepository.Get().Select(x => new Option(x.RowID, x.RowName)));
                SetOptions(lookUpOption2, locations);
            }
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            // Option2 serves twice: as the location ID, and, compared with 0, as the all-locations
            // flag. The 0 entry added in the constructor must therefore stay.
            return new EstateBLL(unitOfWork).GetEstateCardex(StringOrNumeric.String, "ShowAll", 0, "", "", "", (short)Option2, Variable.FinancialYearID, Option2 == 0, Date1, Date2, Option1).ToList();
        }
    }
}
