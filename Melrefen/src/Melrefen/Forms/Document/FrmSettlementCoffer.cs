/*
 * Loads the cashiers' closings for one date and posts them, with the amounts entered, as one
 * settlement document. Load fills the treasury lookup and calls ShowClosings, which refills the
 * shared Closings list, proposes a document number and rebinds both grids. Go repeats that load,
 * and moving the focus only rebinds the POS grid. Save totals every listed closing into one
 * header.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using DevExpress.XtraEditors;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrefen.Forms.Document
{
    /// <summary>
    /// The settlement of the cashiers' closings of one day (CofferSettlementBLL): the closings not
    /// yet settled are listed with what the system counted, the cash and the card readers' amounts
    /// received from each cashier are entered, and saving posts them to the chosen treasury
    /// (InsertCofferSettlement).
    /// </summary>
    public partial class FrmSettlementCoffer : XtraForm
    {
        /// <summary>
        /// These are the same objects the closings grid edits. Save posts every closing in the
        /// list, not only the focused one.
        /// </summary>
        List<CofferSettlementDModel> Closings = new List<CofferSettlementDModel>();

        public FrmSettlementCoffer()
        {
            InitializeComponent();
        }

        private void FrmSettlementCoffer_Load(object sender, EventArgs e)
        {
            // Set before ShowClosings so the first load queries today. When the picker is cleared,
            // both the load and the save fall back to DateTime.Today.
            dtClosing.Value = DateTime.Now;
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                lookUpTreasury.Properties.DataSource = unitOfWork.TreasuryRepository.Get().Select(x => new { x.RowID, x.RowName }).ToList();
                lookUpTreasury.Properties.DisplayMember = "RowName";
                lookUpTreasury.Properties.ValueMember = "RowID";
                // Selects the first treasury. With no treasuries, EditValue stays null and Save
                // refuses.
                lookUpTreasury.ItemIndex = 0;
            }
            ShowClosings();
        }

        void ShowClosings()
        {
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                Closings = new CofferSettlementBLL(unitOfWork).GetCofferSettlements(dtClosing.Value ?? DateTime.Today);
                // The highest DocNo over every stored header plus one, e.g. 41 gives 42; an empty
                // table gives 1. The number stays editable and must parse as a long on save.
                txtDocNo.Text = ((unitOfWork.CofferSettlementHRepository.Get().Max(x => x.DocNo) ?? 0) + 1).ToString();
            }
            gridControl1.DataSource = Closings;
            ShowPoses();
        }

        void ShowPoses()
        {
            // With no focused row, GetRow yields null, so the POS grid is cleared instead of
            // failing.
            gridControlPos.DataSource = (gridView1.GetRow(gridView1.FocusedRowHandle) as CofferSettlementDModel)?.CofferSettlementPos;
        }

        private void GridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowPoses();
        }

        private void BtnGo_Click(object sender, EventArgs e)
        {
            ShowClosings();
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited in both grids to the bound objects; otherwise the last
            // typed amount is missed by the sums below.
            gridView1.UpdateCurrentRow();
            gridViewPos.UpdateCurrentRow();
            long docNo;
            if (Closings.Count == 0 || lookUpTreasury.EditValue == null || !long.TryParse(txtDocNo.Text, out docNo))
            {
                LantaNexForTouch.Show("اطلاعات تسویه کامل نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            // A typed card-reader receipt is replaced by the sum of the closing's POS lines, e.g.
            // 300,000 and 200,000 give 500,000.
            foreach (CofferSettlementDModel closing in Closings)
                closing.CardReaderReceived = closing.CofferSettlementPos.Sum(x => x.Price);
            DateTime date = dtClosing.Value ?? DateTime.Today;
            CofferSettlementHModel settlement = new CofferSettlementHModel
            {
                DocNo = docNo,
                DocFDate = Converting.ToShamsi(date),
                DocMDate = date,
                BranchID = Variable.BranchID,
                FinancialYearID = Variable.FinancialYearID,
                TreasuryID = Convert.ToInt32(lookUpTreasury.EditValue),
                RowDesc = txtDescription.Text,
                InsertedBy = Variable.UserId,
                FDateInsert = Converting.ToShamsi(DateTime.Now),
                MDateInsert = DateTime.Now,
                FTimeInsert = DateTime.Now.ToString("HH:mm"),
                RowUpdateVersion = 1,
                TotalCashSale = Closings.Sum(x => x.TotalCashSale),
                TotalCardReaderSale = Closings.Sum(x => x.CardReaderSale),
                TotalCashReceived = Closings.Sum(x => x.CashReceived),
                TotalCardReaderReceived = Closings.Sum(x => x.CardReaderReceived),
                CofferSettlementD = Closings
            };
            DBChangesEnum result;
            // On RepeatCode nothing is reloaded, so the user can change the number and save again.
            using (UnitOfWork unitOfWork = new UnitOfWork())
                result = new CofferSettlementBLL(unitOfWork).InsertCofferSettlement(settlement, Variable.UserId);
            if (result == DBChangesEnum.Success)
            {
                LantaNexForTouch.Show("تسویه صندوق با موفقیت ثبت شد", "پیام", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                ShowClosings();
            }
            else if (result == DBChangesEnum.RepeatCode)
                LantaNexForTouch.Show("شماره سند تکراری است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            else
                LantaNexForTouch.Show("خطا در ثبت اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
        }
    }
}
