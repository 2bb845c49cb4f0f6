using BLL;
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen.Forms.Report
{
    /// <summary>
    /// The persons who bought or sold one good in one kind of invoice in the range
    /// (WhDocDBLL.GetStatisticsOfBuyersAndSellersOfGoods).
    /// </summary>
    public partial class FrmStatisticsOfBuyersAndSellersOfGoods : FrmReportBase
    {
        public FrmStatisticsOfBuyersAndSellersOfGoods()
        {
            InitializeComponent();
            PickKind1 = SearchEnums.good;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                SetOptions(lookUpOption1, unitOfWork.FixWhDocType2Repository.Get().Select(x => new Option(x.RowID, x.RowName)).ToList());
            }
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new WhDocDBLL(unitOfWork).GetStatisticsOfBuyersAndSellersOfGoods(StringOrNumeric.String, "ShowAll", 0, "", "", "", Date1, Date2, PickID1, (byte)Option1);
        }
    }
}
