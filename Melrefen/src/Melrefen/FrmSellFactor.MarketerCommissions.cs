/*
 * Holds part of the sales invoice form's logic for loading goods, resetting highlights, disposal
 * and marketer commissions. A background worker loads stock for the current warehouse and
 * financial year and passes it to the search grid. When a saved invoice has marketer commissions,
 * InsertAndUpdateMarketersCommission stores one record per grid row. It also adds matching lines
 * to the accounting document already linked to that invoice. Closing and disposal both push the
 * runtime to release memory.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using static Melrefen.Variable;
using BLL;
using Models;
using DBAL;

namespace Melrefen
{
    public partial class FrmSellFactor : DevExpress.XtraEditors.XtraForm
    {
        #region Method


        private void BackgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            using (UnitOfWork db = new UnitOfWork())
            {
                // Loads stock for the form's warehouse and the session's financial year, then
                // binds the search grid while the unit of work is still open.
                GoodSearchView = db.GoodRepository.GetGoodStocks(WareHouseId, Variable.FinancialYearID).ToList();
                GoodSearchBindGrid();
            }
        }

        private void LeaveHighlight(object sender, EventArgs e)
        {
            highlighter1.SetHighlightColor(this.labelPersonName, DevComponents.DotNetBar.Validator.eHighlightColor.None);
            highlighter1.SetHighlightColor(this.txtPersonCode, DevComponents.DotNetBar.Validator.eHighlightColor.None);
        }

        public void DgvGoodsBindGrid()
        {
            // ToList gives the grid a copy of goodForGrids, so later changes appear only after
            // this is called again.
            gridControlGoods.DataSource = goodForGrids.ToList();
        }


        private void FrmSellFactor_FormClosing(object sender, FormClosingEventArgs e)
        {

            MemoryManagement.FlushMemory();
        }

        public void GetMarketersCommission(decimal marketerCommission)
        {
            // N0 rounds to whole units and adds group separators, so 1234567.6 shows as 1,234,568
            // under an en-US culture.
            txtMarketerCommissions.Text = marketerCommission.ToString("N0");
        }

        public void InsertAndUpdateMarketersCommission(int whDocHId)
        {
            using (UnitOfWork context = new UnitOfWork())
            {
                foreach (var item in whDocHMarketerPercentForGrids)
                {
                    WhDocHMarketerPercent whDocHMarketerPercent = new WhDocHMarketerPercent()
                    {
                        WhDocH_ID = whDocHId,
                        Person_ID = item.PersonID,
                        Fix_MarketerPercentType_ID = (byte)item.MarketerPercentTypeID,
                        Fix_MarketerPriceCriterionType_ID = item.MarketerPercentCriterianID > 0 ? (byte?)item.MarketerPercentCriterianID : null,
                        PercentPrice = item.PercentPrice,
                        MarketerPercent = item.MarketerPercent,
                        RowDesc = item.Description,
                        Branch_ID = Variable.BranchID
                    };
                    context.WhDocHMarketerPercentRepository.Insert(whDocHMarketerPercent);
                    // Expects an accounting header already tied to this invoice header under the
                    // FaktorForushKol code; it gets two lines of equal amount, a BesPrice line on
                    // the marketer person and a BedPrice line with no detail account, so the entry
                    // balances.
                    DocH docH = context.DocHRepository.GetDocHByRelateRowID(whDocHId, (byte)DosyaKodlari.FaktorForushKol);
                    docH.DocD.Add(new DocD() { Branch_ID= docH.Branch_ID, Fix_Acc1_ID = (byte)Acc1Kol.MarketerPercentPayable, Fix_Acc2Type_ID = (byte)Acc2Type.Personell, Acc2RowID = whDocHMarketerPercent.Person_ID, BedPrice = 0, BesPrice = (decimal)whDocHMarketerPercent.PercentPrice, RowDesc = docH.RowDesc + " - پورسانت بازاریاب", UniqueIdentifierValue = Guid.NewGuid() });
                    docH.DocD.Add(new DocD() { Branch_ID= docH.Branch_ID, Fix_Acc1_ID = (byte)Acc1Kol.MarketerPercent, Fix_Acc2Type_ID = (byte)Acc2Type.None, BedPrice = (decimal)whDocHMarketerPercent.PercentPrice, BesPrice = 0, RowDesc = docH.RowDesc + " - پورسانت بازاریاب", UniqueIdentifierValue = Guid.NewGuid() });
                    // Saving inside the loop commits each marketer separately, so a failure on a
                    // later row leaves earlier rows stored.
                    context.Save();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // Forces a blocking, compacting collection of every generation after base disposal.
            GC.Collect(2, GCCollectionMode.Forced, true, true);
            GC.SuppressFinalize(this);
        }




        #endregion
    }
}
