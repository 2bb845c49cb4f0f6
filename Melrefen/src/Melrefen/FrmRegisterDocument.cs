/*
 * Lets the user pick a cut-off date and a set of document kinds, then calls DocumentFinalizing on
 * the matching repositories of one DBAL.UnitOfWork and saves once. On load every kind is checked
 * and the date is today. KeyDown mirrors the two buttons with Escape and F2, which works because
 * the designer sets KeyPreview. Warehouse kinds are gathered into one list of byte codes and sent
 * through a single call.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmRegisterDocument : XtraForm
    {
        public FrmRegisterDocument() { InitializeComponent(); }

        private void FrmRegisterDocument_Load(object sender, EventArgs e)
        {
            // Every kind starts selected, so pressing F2 at once finalizes all kinds up to now.
            dateTimePickerX2.Value = DateTime.Now;
            cbBuyFactor.Checked = true;
            cbSellFatcor.Checked = true;
            cbReturnFactorOfBuy.Checked = true;
            cbReturnFactorOfSell.Checked = true;
            cbPaidCheque.Checked = true;
            cbReceiveCheque.Checked = true;
            cbFinancial.Checked = true;
            cbTransGoods.Checked = true;
            cbLossFactor.Checked = true;
            cbStoreDocument.Checked = true;
            cbProduceDocument.Checked = true;
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void BtnDetermin_Click(object sender, EventArgs e)
        {
            using (var _unitOfWork = new DBAL.UnitOfWork())
            {

                // Each warehouse checkbox adds one or two type codes; for example, checking only
                // cbTransGoods and cbLossFactor gives {4, 25, 23}.
                var wtList = new List<byte>();
                if (cbBuyFactor.Checked) wtList.Add(1);
                if (cbSellFatcor.Checked) wtList.Add(21);
                if (cbReturnFactorOfBuy.Checked) wtList.Add(22);
                if (cbReturnFactorOfSell.Checked) wtList.Add(2);
                if (cbTransGoods.Checked) wtList.AddRange(new List<byte>() { 4, 25 });
                if (cbLossFactor.Checked) wtList.Add(23);
                if (cbStoreDocument.Checked) wtList.AddRange(new List<byte>() { 5, 26 });
                if (cbProduceDocument.Checked) wtList.AddRange(new List<byte>() { 3, 24 });
                // Skipped when the list is empty, so the warehouse repository is never called
                // without types; Value.Value assumes the picker holds a date.
                if (wtList.Count > 0) _unitOfWork.WhDocHRepository.DocumentFinalizing(dateTimePickerX2.Value.Value, wtList);
                if (cbPaidCheque.Checked) _unitOfWork.ChequePayHRepository.DocumentFinalizing(dateTimePickerX2.Value.Value);
                if (cbReceiveCheque.Checked) _unitOfWork.ChequeRecHRepository.DocumentFinalizing(dateTimePickerX2.Value.Value);
                if (cbFinancial.Checked) _unitOfWork.SimpleDocRepository.DocumentFinalizing(dateTimePickerX2.Value.Value);
                // Save runs once, after every selected repository has been called.
                _unitOfWork.Save();
                wtList.Clear();
            }
        }

        private void FrmRegisterDocument_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    this.Close();
                    break;
                case Keys.F2:
                    // F2 reuses the button handler instead of duplicating its logic.
                    BtnDetermin_Click(sender, e);
                    break;
            }
        }
    }
}
