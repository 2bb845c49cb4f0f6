/*
 * Manages the link rows that tie a simple document to the payable cheques issued with it.
 * Insertion stamps a fresh GUID on the link row and saves it. Deletion removes the cheque detail
 * rows, the cheques and then the link rows in one save. The read methods list the linked cheques
 * for editing or test whether a cheque is linked at all. Every write reports its outcome as
 * DBChangesEnum.Success or Error, from the result of _unitOfWork.Save().
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BLL
{
    public class SimpleDocChequePayHBLL
    {
        private UnitOfWork _unitOfWork;

        public SimpleDocChequePayHBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public DBChangesEnum InsertSimpleDocChequePayH(SimpleDocChequePayH simpleDocChequePayH)
        {
            simpleDocChequePayH.UniqueIdentifierValue = System.Guid.NewGuid();
            _unitOfWork.SimpleDocChequePayHRepository.Insert(simpleDocChequePayH);
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        /// <summary>
        /// Removes everything issued through the simple document. These are the ChequePayD rows
        /// whose ChequePayH_ID belongs to one of the linked cheques, then those cheques, and
        /// finally the link rows. Children are queued before parents, and all three deletions go
        /// through one Save.
        /// </summary>
        public DBChangesEnum DeleteSimpleDocChequePayH(int simpleDocId)
        {
            var simpleDocChequePayHs = _unitOfWork.SimpleDocChequePayHRepository.Get(x => x.SimpleDoc_ID == simpleDocId);
            var chequepayH = _unitOfWork.SimpleDocChequePayHRepository.Get(x => x.SimpleDoc_ID == simpleDocId)
                .Select(x => x.ChequePayH);
            var chequepayD = _unitOfWork.ChequePayDRepository.Get(x => chequepayH.Select(h => h.RowID).Contains(x.ChequePayH_ID));
            _unitOfWork.ChequePayDRepository.DeleteRange(chequepayD);
            _unitOfWork.ChequePayHRepository.DeleteRange(chequepayH);
            _unitOfWork.SimpleDocChequePayHRepository.DeleteRange(simpleDocChequePayHs);
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        /// <summary>
        /// Builds one model per link row. Each loads the cheque by ChequePayH_ID and reads its
        /// number, book and bank account through its cheque book page.
        /// </summary>
        public List<ChequePayHModel> GetChequePayHForFinancialEdit(int simpleDocID)
        {
            var simpleDocPayH = _unitOfWork.SimpleDocChequePayHRepository.Get(x => x.SimpleDoc_ID == simpleDocID);
            var result = new List<ChequePayHModel>();
            foreach (var item in simpleDocPayH)
            {
                var chequePayH = _unitOfWork.ChequePayHRepository.Get(x => x.RowID == item.ChequePayH_ID).FirstOrDefault();
                result.Add(new ChequePayHModel
                {
                    ID = chequePayH.RowID,
                    ChequeNumber = chequePayH.ChequeBookPage.PageSerial,
                    ChequeBookPageID = chequePayH.ChequeBookPage_ID,
                    FDate1 = chequePayH.FDate1,
                    FDate2 = chequePayH.FDate2,
                    MDate1 = chequePayH.MDate1,
                    MDate2 = chequePayH.MDate2,
                    BankAccountName = chequePayH.ChequeBookPage.ChequeBook.BankAccount.RowName,
                    BankAccountNumber = chequePayH.ChequeBookPage.ChequeBook.BankAccount.RowCode,
                    ChequePrice=chequePayH.ChequePrice,
                    Regard=chequePayH.Regard,
                    Description=chequePayH.RowDesc,
                    ChequeBookID=chequePayH.ChequeBookPage.ChequeBook_ID
                });
            }
            return result;
        }

        /// <summary>
        /// True when any simple document is linked to the given cheque.
        /// </summary>
        public bool ChequePayHForFinancial(int chequePayHID)
        {
            return _unitOfWork.SimpleDocChequePayHRepository.Exist(x => x.ChequePayH_ID == chequePayHID);
        }
    }
}
