/*
 * Builds marketer commission rows in a list the caller supplies, and on close reports their total
 * to FrmSellFactor. The caller must set whDocHMarketerPercentForGrids and goodForMarketerPercents
 * before showing the form, since Load binds the first and an add may sum the second. A person is
 * picked through the search dialog, then BtnAdd prices the row once from the chosen criterion;
 * later invoice changes do not reprice it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Models;

namespace Melrefen
{
    /// <summary>
    /// The marketers of a sale invoice and their commission: a percent of one criterion (goods
    /// total, total less discounts, payable, profit on the last purchase price or on the average
    /// cost). The rows are kept in the sale invoice's own list and its commission total is set on
    /// closing.
    /// </summary>
    public partial class FrmMarketersCommission : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Per-good figures; criteria 1, 2, 4 and 5 each sum one column of them.
        /// </summary>
        public List<GoodForMarketerPercent> goodForMarketerPercents { get; set; }
        public List<WhDocHMarketerPercentModel> whDocHMarketerPercentForGrids { get; set; }
        public decimal FactorPayablePrice { get; set; }
        public decimal FactorDiscount { get; set; }
        public decimal FactorTax { get; set; }
        public decimal FactorIncrease { get; set; }
        public decimal FactorDecrease { get; set; }
        public FrmSellFactor FrmSellFactor { get; set; }
        /// <summary>
        /// Stays 0 until a person is picked, and 0 blocks adding.
        /// </summary>
        private int PersonID;

        public FrmMarketersCommission()
        {
            InitializeComponent();
        }

        private void FrmMarketersCommission_Load(object sender, EventArgs e)
        {
            // Item order fixes the criterion id as SelectedIndex + 1; the default index 2 is
            // criterion 3, the payable amount.
            comboCriterion.Properties.Items.AddRange(new object[] { "جمع مبلغ کالاها", "جمع مبلغ پس از کسر تخفیف", "مبلغ قابل پرداخت", "سود بر اساس آخرین قیمت خرید", "سود بر اساس میانگین قیمت خرید" });
            comboCriterion.SelectedIndex = 2;
            gridControlMarketers.DataSource = whDocHMarketerPercentForGrids;
        }

        /// <summary>
        /// Criterion 3 and any unknown value fall through to FactorPayablePrice.
        /// </summary>
        private decimal CriterionPrice(int criterion)
        {
            switch (criterion)
            {
                case 1: return goodForMarketerPercents.Sum(x => x.TotalPrice);
                case 2: return goodForMarketerPercents.Sum(x => x.TotalPriceWithoutDiscount);
                case 4: return goodForMarketerPercents.Sum(x => x.ProfitOnLastPurchasePrice);
                case 5: return goodForMarketerPercents.Sum(x => x.ProfitOnAverage);
                default: return FactorPayablePrice;
            }
        }

        private void BtnPerson_Click(object sender, EventArgs e)
        {
            FrmSearch frm = new FrmSearch(SearchEnums.person, 0, this);
            if (frm.ShowDialog() == DialogResult.Yes)
            {
                PersonID = frm.ID;
                labelPerson.Text = frm.SearchName;
            }
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // The percent must parse and be above 0; no upper limit is checked.
            if (PersonID == 0 || !double.TryParse(txtPercent.Text, out double percent) || percent <= 0)
            {
                lantanex.Show("مقادیر وارد شده صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            int criterion = comboCriterion.SelectedIndex + 1;
            // PercentPrice example: 5 percent of a payable 2,000,000 gives 0.05 × 2,000,000 =
            // 100,000.
            whDocHMarketerPercentForGrids.Add(new WhDocHMarketerPercentModel
            {
                PersonID = PersonID,
                PersonName = labelPerson.Text,
                MarketerPercentTypeID = 1,
                MarketerPercentCriterianID = (byte)criterion,
                MarketerPercentCriterian = comboCriterion.Text,
                MarketerPercent = percent,
                PercentPrice = (decimal)percent / 100 * CriterionPrice(criterion),
                Description = txtDescription.Text
            });
            // The grid is bound to this same list, so it must be told to reread it.
            dgvMarketers.RefreshData();
        }

        private void BtnRemove_Click(object sender, EventArgs e)
        {
            // With no focused data row there is no match, so nothing is removed.
            if (dgvMarketers.GetRow(dgvMarketers.FocusedRowHandle) is WhDocHMarketerPercentModel row)
            {
                whDocHMarketerPercentForGrids.Remove(row);
                dgvMarketers.RefreshData();
            }
        }

        private void FrmMarketersCommission_FormClosed(object sender, FormClosedEventArgs e)
        {
            // An empty list reports 0; with no FrmSellFactor set, nothing is reported.
            FrmSellFactor?.GetMarketersCommission(whDocHMarketerPercentForGrids.Sum(x => x.PercentPrice));
        }
    }
}
