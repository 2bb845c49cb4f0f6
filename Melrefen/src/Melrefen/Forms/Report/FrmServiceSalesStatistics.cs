using BLL;
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen.Forms.Report
{
    /// <summary>
    /// The lines of one service in one kind of invoice of one person in the range
    /// (WhDocDBLL.GetServiceSalesStatistics).
    /// </summary>
    public partial class FrmServiceSalesStatistics : FrmReportBase
    {
        public FrmServiceSalesStatistics()
        {
            InitializeComponent();
            PickKind1 = SearchEnums.good;
            PickKind2 = SearchEnums.person;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                SetOptions(lookUpOption1, unitOfWork.FixWhDocType2Repository.Get().Select(x => new Option(x.RowID, x.RowName)).ToList());
            }
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new WhDocDBLL(unitOfWork).GetServiceSalesStatistics(StringOrNumeric.String, "ShowAll", 0, "", "", "", Date1, Date2, PickID1, (byte)Option1, PickID2);
        }
    }
}
