/*
 * Runs FrmPosWaitingForTouch for a 120000 card payment over a FrmPayment of a new
 * FrmStoreSalesInvoice, once with a Terminal that approves and once with one that declines. An
 * approval must close the dialog with OK, add one settlement and one bank-account row of 120000 to
 * the payment, save one PosResult with status "0" and show no message; a decline must return No,
 * add and save nothing and show the expected message.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DBAL;
using Melrefen.Tests.Financial;
using Melrefen.Tests.Tills;
using PcPosTerminal;
using Xunit;

namespace Melrefen.Tests.PcPos
{
    /// <summary>
    /// PosClass as the tills' payment window runs it (FrmPosWaitingForTouch, company PEPCO, the
    /// project's own PCPOS) against the stand-in terminal on this machine.
    /// </summary>
    public class PosClassTests
    {
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void CardPayment_IsAddedToThePaymentWhenApproved_AndNotWhenDeclined(bool approve)
        {
            Program.OpenSession();
            var terminal = new Terminal(0, approve);
            terminal.Start();
            // The POS row points at the Terminal's port, and its RowID is what the saved PosResult
            // rows are looked up by.
            POS pos = TillTests.NewPos(terminal.Port);
            var messages = new List<string>();
            DialogResult result = DialogResult.None;
            try
            {
                using (var till = new FrmStoreSalesInvoice())
                using (var payment = new FrmPayment(120000, till, ""))
                using (var waiting = new FrmPosWaitingForTouch(120000, "PEPCO", pos.RowIP, pos.Port, pos.RowID, payment, new TAPPCPOS(), null))
                {
                    // ShowDialog runs inside Answering, so result is captured while the texts
                    // Answering collects land in messages.
                    Dialogs.Answering(() => result = waiting.ShowDialog(), f => { }, messages);
                    using (var db = new UnitOfWork())
                    {
                        var saved = db.PosResultRepository.Get(x => x.POS_ID == pos.RowID).ToList();
                        if (approve)
                        {
                            Assert.Equal(DialogResult.OK, result);
                            Assert.Equal(120000, Assert.Single(payment.SettlementForGrids).TransactionPrice);
                            Assert.Equal(120000, Assert.Single(payment.WhDocHBankAccounts).SettlePrice);
                            Assert.Equal("0", Assert.Single(saved).StatusCode);
                            Assert.Empty(messages);
                        }
                        else
                        {
                            Assert.Equal(DialogResult.No, result);
                            Assert.Empty(payment.SettlementForGrids);
                            Assert.Empty(payment.WhDocHBankAccounts);
                            Assert.Empty(saved);
                            Assert.Contains("موجودی ناکافی است", messages);
                        }
                    }
                }
            }
            finally
            {
                // Stopped in finally so a failed assert leaves no Terminal running.
                terminal.Stop();
            }
        }
    }
}
