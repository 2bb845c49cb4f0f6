using BLL;
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen.Forms.Report
{
    /// <summary>
    /// The lines of one good in one kind of invoice in the range, of one person or all
    /// (WhDocDBLL.GetStatisticsOfPurchaseAndSaleOfGoods).
    /// </summary>
    public partial class FrmStatisticsOfPurchaseAndSaleOfGoods : FrmReportBase
    {
        public FrmStatisticsOfPurchaseAndSaleOfGoods()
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
            return new WhDocDBLL(unitOfWork).GetStatisticsOfPurchaseAndSaleOfGoods(StringOrNumeric.String, "ShowAll", 0, "", "", "", Date1, Date2, PickID1, PickID2, (byte)Option1).ToList();
        }
    }
}
