/*
 * Holds a caller-supplied list of price-change entries; when the form loads it opens one unit of
 * work, builds a goods business object on it and walks the entries, testing each row code against
 * the empty string.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Melrefen.Class;
using Models;
using BLL;
using DBAL;

namespace Melrefen.Forms.Operation.Factors
{
    public partial class ChangePriceAfterInvoice : XtraForm
    {
        List<PriceChangeCLass> goodids = new List<PriceChangeCLass>();
        List<GoodModel> goodForGrids = new List<GoodModel>();

        public ChangePriceAfterInvoice(List<PriceChangeCLass> goodid)
        {
            InitializeComponent();
            // Stores the caller's list reference, not a copy, so changes made by either side are
            // seen by both.
            goodids = goodid;
        }

        private void ChangePriceAfterInvoice_Load(object sender, EventArgs e)
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                GoodBLL goodBLL = new GoodBLL(unitOfWork);
                foreach (var item in goodids)
                {
                    string rowcode = item.Rowcode;
                    if (rowcode != "")
                    {

                    }
                }

            }
        }
    }
}
