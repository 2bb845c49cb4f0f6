/*
 * Tests invoice writing through WhDocHBLL. The first test saves a store sale of four units at 250
 * through InsertStoreSaleFactor, paid 600 in cash and 400 by card reader. It then reads back, in a
 * new unit of work, the lines, the card-reader and bank settlements, and the voucher that was
 * generated. The second test saves a sale, then tries a second sale with the same document number
 * and type; it expects RepeatCode and still only one header with that number.
 */
using System.Collections.Generic;
using System.Linq;
using BLL;
using DBAL;
using Xunit;

namespace Melrefen.Tests.BLL
{
    /// <summary>
    /// The store's payment screen: a sale with its lines, its voucher and its cash and card-reader
    /// payments, read back as the invoice screens read it.
    /// </summary>
    public class InvoiceTests
    {
        [Fact]
        public void StoreSale_SavedWithLinesAndPayments_ReadsBackWithItsTotals()
        {
            int whDocHId;
            using (var unitOfWork = new UnitOfWork())
            {
                var good = BllRows.NewGood(unitOfWork, 100, 250);
                var person = BllRows.NewPerson(unitOfWork);
                // Payable 1000 with 600 settled; the other 400 is the card-reader row attached
                // next.
                var whDocH = BllRows.NewInvoice(21, person.RowID, 1000, 600);
                // The card payment is added to the header's own collection, so it goes in with the
                // header rather than as a separate argument.
                whDocH.WhDocHBankAccount.Add(new WhDocHBankAccount { BankAccount_ID = BllRows.BankAccount, POS_ID = BllRows.Pos, SettlePrice = 400, Branch_ID = BllRows.Branch });
                var lines = new List<Models.GoodModel> { BllRows.Line(good, 4, 250) };

                Assert.Equal(DBChangesEnum.Success, new WhDocHBLL(unitOfWork).InsertStoreSaleFactor(whDocH, lines));
                whDocHId = whDocH.RowID;
            }

            using (var unitOfWork = new UnitOfWork())
            {
                var lines = new WhDocDBLL(unitOfWork).GetWhDocDForEdit(whDocHId);
                var line = Assert.Single(lines);
                Assert.Equal(4, line.Amount);
                // 4 × 250 = 1000.
                Assert.Equal(1000, line.SumTotalPrice);
                Assert.Equal(400, new WhDocHBankAccountBLL(unitOfWork).GetSettlePriceWithCardReader(whDocHId));
                // The card payment named a card reader, so the bank-account settlement is expected
                // to be zero.
                Assert.Equal(0, new WhDocHBankAccountBLL(unitOfWork).GetSettlePriceWithBankAccount(whDocHId));

                // The voucher: the invoice pair, the cash pair and the card-reader pair, balanced.
                var docH = unitOfWork.DocHRepository.GetDocHByRelateRowID(whDocHId, (byte)DocHType.Sale);
                var docDs = unitOfWork.DocDRepository.Get(x => x.DocH_ID == docH.RowID).ToList();
                Assert.Equal(6, docDs.Count);
                Assert.Equal(docDs.Sum(x => x.BedPrice), docDs.Sum(x => x.BesPrice));
                // The coffer is debited with the 600 settled in cash, and the bank account of the
                // POS kind with 400; together 600 + 400 equal the invoice's 1000.
                Assert.Equal(600, docDs.Where(x => x.Fix_Acc1_ID == (byte)Fix_Acc1Enum.Coffer).Sum(x => x.BedPrice));
                Assert.Equal(400, docDs.Where(x => x.Fix_Acc1_ID == (byte)Fix_Acc1Enum.Bank && x.Fix_Acc2Type_ID == (byte)Fix_Acc2TypeEnum.POSAccount).Sum(x => x.BedPrice));
            }
        }

        [Fact]
        public void InvoiceNumber_TakenForTheSameType_IsRefusedWithNothingWritten()
        {
            using (var unitOfWork = new UnitOfWork())
            {
                var good = BllRows.NewGood(unitOfWork, 100, 250);
                var person = BllRows.NewPerson(unitOfWork);
                var first = BllRows.NewInvoice(21, person.RowID, 250, 0);
                var whDocHBLL = new WhDocHBLL(unitOfWork);
                Assert.Equal(DBChangesEnum.Success, whDocHBLL.InsertWhDocH(first, new List<Models.GoodModel> { BllRows.Line(good, 1, 250) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Sale));

                var second = BllRows.NewInvoice(21, person.RowID, 500, 0);
                // Same number and same type (21) as the first invoice.
                second.DocNo = first.DocNo;
                Assert.Equal(DBChangesEnum.RepeatCode, whDocHBLL.InsertWhDocH(second, new List<Models.GoodModel> { BllRows.Line(good, 2, 250) }, BllRows.NoIncreases, BllRows.NoDecreases, (byte)DocHType.Sale));
                // The refused invoice left no header of its own: exactly one row still holds that
                // number and type.
                Assert.Single(unitOfWork.WhDocHRepository.Get(x => x.DocNo == first.DocNo && x.Fix_WhDocType2_ID == 21));
            }
        }
    }
}
