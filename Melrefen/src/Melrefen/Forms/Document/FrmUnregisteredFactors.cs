using BLL;
using DBAL;
using Melrefen.Forms.Report;
using Models;
using System;
using System.Collections.Generic;

namespace Melrefen.Forms.Document
{
    /// <summary>
    /// The drafts that the invoice screens keep of an invoice not saved yet (WhDocHTempBLL
    /// .GetWhDocHTempForGrid, one invoice kind; the method takes no date range for the whole
    /// list). A double click opens the draft in its invoice screen, which restores it from its
    /// whDocHTempID and drops the draft when the invoice is saved.
    /// </summary>
    public partial class FrmUnregisteredFactors : FrmReportBase
    {
        public FrmUnregisteredFactors()
        {
            InitializeComponent();
            SetOptions(lookUpOption1, new List<Option> { new Option(21, "فاکتور فروش"), new Option(1, "فاکتور خرید"), new Option(22, "برگشت از خرید") });
            gridView1.DoubleClick += GridView1_DoubleClick;
        }

        protected override object Search(UnitOfWork unitOfWork)
        {
            return new WhDocHTempBLL(unitOfWork).GetWhDocHTempForGrid(StringOrNumeric.String, "ShowAll", 0, Option1, "", "", "", Date1, Date2);
        }

        private void GridView1_DoubleClick(object sender, EventArgs e)
        {
            if (!(gridView1.GetRow(gridView1.FocusedRowHandle) is WhDocHTempModel draft))
                return;
            switch (Option1)
            {
                case 21:
                    new FrmSellFactor(Variable.UserId, DateTime.Now) { Name = "FrmSellFactor", Text = "افزودن فاکتور فروش", whDocHTempID = draft.ID }.Show();
                    break;
                case 1:
                    new FrmBuyFactor(0, null, 0, null) { Name = "FrmBuyFactor", Text = "افزودن فاکتور خرید", WhDocHTempID = draft.ID }.Show();
                    break;
                case 22:
                    new FrmReturneBuyFactor(0, null) { Name = "FrmReturneBuyFactor", Text = "افزودن فاکتور برگشت از خرید", whDocHTempID = draft.ID }.Show();
                    break;
            }
        }
    }
}
