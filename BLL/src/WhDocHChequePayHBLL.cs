/*
 * Lists every cheque linked to a WhDocH document for one grid, combining two sources into
 * ChequeModel rows. Cheques paid out, marked Type 1, come first, followed by cheques received,
 * marked Type 2.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BLL
{
    public class WhDocHChequePayHBLL
    {
        private UnitOfWork _unitOfWork;

        public WhDocHChequePayHBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public List<ChequeModel> GetChequePayHForGrid(int whDocHId)
        {
            var list = new List<ChequeModel>();

            // Paid cheques take their number from the cheque-book page and their account detail
            // from that book's bank account code and name, so that whole chain must be loaded.
            var chequePayHs = _unitOfWork.WhDocHChequePayHRepository.Get(x => x.WhDocH_ID == whDocHId).Select(x => x.ChequePayH).ToList();
            foreach (var chequePayH in chequePayHs)
            {
                var item = new ChequeModel
                {
                    ID = chequePayH.RowID,
                    ChequeNumber = chequePayH.ChequeBookPage.PageSerial,
                    FDate1 = chequePayH.FDate1,
                    FDate2 = chequePayH.FDate2,
                    ChequeAccountDetail = chequePayH.ChequeBookPage.ChequeBook.BankAccount.RowCode + " " +
                                          chequePayH.ChequeBookPage.ChequeBook.BankAccount.RowName,
                    ChequePrice = chequePayH.ChequePrice,
                    Type = 1
                };
                list.Add(item);
            }

            // Received cheques carry their own serial, bank, branch and account number, which are
            // joined with single spaces.
            var chequeRecHs = _unitOfWork.WhDocHChequeRecHRepository.Get(x => x.WhDocH_ID == whDocHId).Select(x => x.ChequeRecH).ToList();
            foreach (var chequeRecH in chequeRecHs)
            {
                var item = new ChequeModel();
                item.ID = chequeRecH.RowID;
                item.ChequeNumber = chequeRecH.PageSerial;
                item.FDate1 = chequeRecH.FDate1;
                item.FDate2 = chequeRecH.FDate2;
                item.ChequeAccountDetail = chequeRecH.BankName + " " + chequeRecH.BranchName +
                                           " " + chequeRecH.AccountNumber;
                item.ChequePrice = chequeRecH.ChequePrice;
                item.Type = 2;
                list.Add(item);
            }

            var result = list.ToList();
            return result;
        }
    }
}
