using System.Data.Entity;
using System.Collections.Generic;
using System.Linq;
using Models;
using DBAL;
using static DBAL.Tools;

namespace BLL
{
    public partial class WhDocHBLL
    {
        /// <summary>
        /// Saves a stock document header alone; its lines, voucher and payments are written by the
        /// caller afterwards (the return screens). The number must be free for the type.
        /// </summary>
        public DBChangesEnum InsertWhDocH(WhDocH whDocH)
        {
            if (_unitOfWork.WhDocHRepository.Exist(x => x.DocNo == whDocH.DocNo && x.Fix_WhDocType2_ID == whDocH.Fix_WhDocType2_ID))
                return DBChangesEnum.RepeatCode;
            _unitOfWork.WhDocHRepository.Insert(whDocH);
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        /// <summary>
        /// The store's quick sale (payment screen): the sale invoice with its lines and voucher,
        /// then its settlement, SettlePrice in cash to the invoice's coffer and the card-reader and
        /// bank payments that the header carries in WhDocHBankAccount.
        /// </summary>
        public DBChangesEnum InsertStoreSaleFactor(WhDocH whDocH, List<GoodModel> goodList)
        {
            var bankAccounts = whDocH.WhDocHBankAccount.ToList();
            whDocH.WhDocHBankAccount.Clear();
            var result = InsertWhDocH(whDocH, goodList, new List<WhDocHInvoiceIncreaseModel>(), new List<WhDocHInvoiceDecreaseModel>(), (byte)DocHType.Sale);
            if (result != DBChangesEnum.Success)
                return result;
            var docH = _unitOfWork.DocHRepository.GetDocHByRelateRowID(whDocH.RowID, (byte)DocHType.Sale);
            foreach (var bankAccount in bankAccounts)
                bankAccount.WhDocH_ID = whDocH.RowID;
            var cashPayments = new List<WhDocHCashPayment> { new WhDocHCashPayment { WhDoch_ID = whDocH.RowID, Price = whDocH.SettlePrice, Branch_ID = whDocH.Branch_ID } };
            new DocDBLL(_unitOfWork).InsertDocDForSettlement(whDocH.RowID, docH.RowID, (byte)DocHType.Sale, true, whDocH.InsertedBy ?? 0, whDocH.Branch_ID ?? 0, 1, bankAccounts, cashPayments);
            return DBChangesEnum.Success;
        }

        /// <summary>
        /// The same quick sale for the setting that numbers the invoice on saving: returns the new
        /// document number, or 0 when nothing was saved.
        /// </summary>
        public long InsertStoreSaleFactorStored(WhDocH whDocH, List<GoodModel> goodList, List<WhDocHBankAccount> bankAccounts, System.Data.DataTable goodTable)
        {
            whDocH.DocNo = _unitOfWork.WhDocHRepository.GenerateDocNo(whDocH.Fix_WhDocType2_ID);
            return InsertStoreSaleFactor(whDocH, goodList) == DBChangesEnum.Success ? whDocH.DocNo : 0;
        }
    }
}
