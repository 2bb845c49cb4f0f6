/*
 * Keeps the calling invoice's increase and decrease lists and sums each one for display. Each
 * button opens a modal editor that gets one list by ref. When the editor closes, the handler
 * re-sums that list and calls checkcolor. checkcolor has the caller recompute its payable amount,
 * assigns both lists back to the caller and colours its adjustments button. Either caller
 * reference may be null, and every use of one is null-checked.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen.Forms.Operation.Financial
{
    public partial class FrmAddictDeaddictSelrct : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Whichever of these two invoice forms is not null receives the recalculation, the lists
        /// and the button colour.
        /// </summary>
        FrmStoreSalesInvoice FrmStoreSales;
        FrmRestaurantSaleInvoice FrmRestaurantSaleInvoice;
        /// <summary>
        /// totalprice is only passed on unchanged to the editor dialogs.
        /// </summary>
        decimal totalprice, InvoiceIncreasePrice, InvoiceDecreasePrice;
        public List<WhDocHInvoiceIncreaseModel> whDocHInvoiceIncreaseForGrids = new List<WhDocHInvoiceIncreaseModel>();
        public List<WhDocHInvoiceDecreaseModel> whDocHInvoiceDecreaseForGrids = new List<WhDocHInvoiceDecreaseModel>();

        public FrmAddictDeaddictSelrct(decimal total, List<WhDocHInvoiceDecreaseModel> whDocHInvoiceDecreaseModels,
            List<WhDocHInvoiceIncreaseModel> whDocHInvoiceIncreaseModels, FrmStoreSalesInvoice frmStoreSalesInvoice
            , FrmRestaurantSaleInvoice frmRestaurantSale)
        {
            InitializeComponent();
            totalprice = total;
            // Assigning the parameters makes these fields refer to the caller's own list objects,
            // so the empty initializers above are discarded.
            whDocHInvoiceIncreaseForGrids = whDocHInvoiceIncreaseModels;
            whDocHInvoiceDecreaseForGrids = whDocHInvoiceDecreaseModels;
            FrmStoreSales = frmStoreSalesInvoice;
            FrmRestaurantSaleInvoice = frmRestaurantSale;

            // Count > 0 gives 0 for an empty list. Sum over nullable values skips nulls and
            // returns a non-null result, so .Value does not throw. For example, 1500 and 2500
            // display as "4,000" under N0, with the separator taken from the current culture.
            InvoiceIncreasePrice = whDocHInvoiceIncreaseForGrids.Count > 0 ? whDocHInvoiceIncreaseForGrids.Sum(x => x.IncreasePrice).Value : 0;
            ezafat.Text = InvoiceIncreasePrice.ToString("N0");
            InvoiceDecreasePrice = whDocHInvoiceDecreaseForGrids.Count > 0 ? whDocHInvoiceDecreaseForGrids.Sum(x => x.DecreasePrice).Value : 0;
            kosorat.Text = InvoiceDecreasePrice.ToString("N0");
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            decimal TotalPrice = Convert.ToDecimal(totalprice);
            // The list is passed by ref, so the editor may replace this field with another list.
            // The sum is recomputed only after the modal ShowDialog returns.
            FrmInvoiceIncreaseFactor f = new FrmInvoiceIncreaseFactor(ref whDocHInvoiceIncreaseForGrids, TotalPrice);
            f.ShowDialog();

            InvoiceIncreasePrice = whDocHInvoiceIncreaseForGrids.Count > 0 ? whDocHInvoiceIncreaseForGrids.Sum(x => x.IncreasePrice).Value : 0;
            ezafat.Text = InvoiceIncreasePrice.ToString("N0");



            checkcolor();
        }

        private void btnInsertReturnGood_Click(object sender, EventArgs e)
        {
            decimal TotalPrice = Convert.ToDecimal(totalprice);
            FrmInvoiceDecreaseFactor f = new FrmInvoiceDecreaseFactor(ref whDocHInvoiceDecreaseForGrids, TotalPrice);
            f.ShowDialog();


            InvoiceDecreasePrice = whDocHInvoiceDecreaseForGrids.Count > 0 ? whDocHInvoiceDecreaseForGrids.Sum(x => x.DecreasePrice).Value : 0;
            kosorat.Text = InvoiceDecreasePrice.ToString("N0");


            checkcolor();
        }

        #region Method
        /// <summary>
        /// Re-sums both lists, then sets the caller's button to red if either total is above zero
        /// and to black otherwise.
        /// </summary>
        public void checkcolor()
        {
            if (FrmStoreSales != null)
            {
                FrmStoreSales.PayablePrice();
            }
            if (FrmRestaurantSaleInvoice != null)
            {
                FrmRestaurantSaleInvoice.PayablePrice();
            }
            InvoiceIncreasePrice = whDocHInvoiceIncreaseForGrids.Count > 0 ? whDocHInvoiceIncreaseForGrids.Sum(x => x.IncreasePrice).Value : 0;
            InvoiceDecreasePrice = whDocHInvoiceDecreaseForGrids.Count > 0 ? whDocHInvoiceDecreaseForGrids.Sum(x => x.DecreasePrice).Value : 0;
            if (FrmStoreSales != null)
            {
                FrmStoreSales.whDocHInvoiceDecreaseForGrids = whDocHInvoiceDecreaseForGrids;
                FrmStoreSales.whDocHInvoiceIncreaseForGrids = whDocHInvoiceIncreaseForGrids;
            }
            if (FrmRestaurantSaleInvoice != null)
            {
                FrmRestaurantSaleInvoice.whDocHInvoiceDecreaseForGrids = whDocHInvoiceDecreaseForGrids;
                FrmRestaurantSaleInvoice.whDocHInvoiceIncreaseForGrids = whDocHInvoiceIncreaseForGrids;
            }
            // For example, increases 0 and decreases 500 give red, while both at 0 give black.
            // Negative totals also give black, because only a total above zero counts.
            if (InvoiceDecreasePrice > 0 || InvoiceIncreasePrice > 0)
            {
                if (FrmStoreSales != null)
                {
                    FrmStoreSales.addictdeaddct.ForeColor = Color.Red;
                }
                if (FrmRestaurantSaleInvoice != null)
                {
                    FrmRestaurantSaleInvoice.btnadddeadd.ForeColor = Color.Red;
                } 
            }
            else
            {
                if(FrmStoreSales!=null)
                FrmStoreSales.addictdeaddct.ForeColor = Color.Black;
                if (FrmRestaurantSaleInvoice != null)
                {
                    FrmRestaurantSaleInvoice.btnadddeadd.ForeColor = Color.Black;
                }
            }


        }

        #endregion


    }
}
