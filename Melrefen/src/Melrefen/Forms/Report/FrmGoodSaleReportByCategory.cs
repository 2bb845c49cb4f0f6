using BLL;
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen.Forms.Report
{
    /// <summary>
    /// The sales of the range per good of a goods category, of one branch or all
    /// (WhDocDBLL.GetGoodSalesByCategory).
    /// </summary>
    public partial class FrmGoodSaleReportByCategory : FrmReportBase
    {
        public FrmGoodSaleReportByCategory()
        {
            InitializeComponent();
            Pick1IsCategory = true;
            PickKind2 = SearchEnums.branch;
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            List<int> categories = PickID1 == 0 ? new List<int>() : new GoodCategoryBLL(unitOfWork).GetGoodCategoryWithChilds(PickID1);
            return new WhDocDBLL(unitOfWork).GetGoodSalesByCategory(StringOrNumeric.String, "ShowAll", 0, "", "", "", Date1, Date2, categories, PickID2);
        }
    }
}
