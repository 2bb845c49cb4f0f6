/*
 * Rebuilds, for editing, the rows of an opening document that were entered as capitals, payable
 * cheques and receivable cheques. All three methods follow the same path through the shared
 * _unitOfWork. Each finds the opening-document header linked to id and reads its DocD lines. It
 * keeps only the lines whose Fix_Acc1_ID matches the wanted account type, then loads the entity
 * each line points to and maps it into a view model. Capitals are reached through a line's
 * Acc2RowID, cheques through its RelateRowID.
 */
using System.Collections.Generic;
using System.Linq;
using DBAL;
using Models;

namespace BLL
{
    public partial class SimpleDocBLL
    {
        /// <summary>
        /// Returns one entry per capitals line. The amount shown is the line's BesPrice, and the
        /// financier's ID, code and name come from the person whose RowID equals the line's
        /// Acc2RowID.
        /// </summary>
        public List<CapitalOpeningDocument> GetCapitalsForOpeningDocumentsEdit(int id)
        {
            var result = new List<CapitalOpeningDocument>();
            // id is the row the opening document is related to, looked up by RelateRowID and type
            // OpeningDoc, not the document's own RowID.
            var doc = _unitOfWork.DocHRepository.GetDocHByRelateRowID(id, (byte)DocHType.OpeningDoc);
            var docD =
                _unitOfWork.DocDRepository.GetDocDByDocHId(doc.RowID).Where(x => x.Fix_Acc1_ID == (byte)Acc1Type.Capitals);

            foreach (var item in docD)
            {
                var capital = _unitOfWork.PersonRepository.GetById(item.Acc2RowID);
                result.Add(new CapitalOpeningDocument
                {
                    FinancierID = capital.RowID,
                    FinancierCode = capital.RowCode,
                    FinancierName = capital.RowName,
                    Price = item.BesPrice
                });
            }

            return result;
        }

        /// <summary>
        /// Maps each payable-cheque line of the opening document to a ChequePayHModel. The model is
        /// filled from the cheque, its cheque book page, that page's book and bank account, and the
        /// receiving person.
        /// </summary>
        public List<ChequePayHModel> GetChequePayHForOpeningDocumentsEdit(int id)
        {
            var result = new List<ChequePayHModel>();
            var doc = _unitOfWork.DocHRepository.GetDocHByRelateRowID(id, (byte)DocHType.OpeningDoc);
            var docD = _unitOfWork.DocDRepository.GetDocDByDocHId(doc.RowID)
                .Where(x => x.Fix_Acc1_ID == (byte)Acc1Type.PayableCheques).ToList();


            foreach (var item in docD)
            {
                var chequePay = _unitOfWork.ChequePayHRepository.GetById(item.RelateRowID);
                result.Add(new ChequePayHModel
                {
                    ID = chequePay.RowID,
                    ChequeBookPageID = chequePay.ChequeBookPage_ID,
                    ChequeBookID = chequePay.ChequeBookPage.ChequeBook_ID,
                    ChequeNumber = chequePay.ChequeBookPage.PageSerial,
                    RecordStatusTypeID = (byte)RecordStatusType.History,
                    ChequePayStatus = (byte)ChequePayStatus.PrintNotSigned,
                    FDate1 = chequePay.FDate1,
                    FDate2 = chequePay.FDate2,
                    MDate1 = chequePay.MDate1,
                    MDate2 = chequePay.MDate2,
                    ChequePrice = chequePay.ChequePrice,
                    Regard = chequePay.Regard,
                    Description = chequePay.RowDesc,
                    InsertByID = chequePay.InsertedBy.Value,
                    FDateInsert = Tools.ToShamsi(System.DateTime.Now),
                    FTimeInsert = System.DateTime.Now.ToString("HH:mm"),
                    RowUpdateVersion = chequePay.RowUpdateVersion,
                    BankAccountName = chequePay.ChequeBookPage.ChequeBook.BankAccount.RowName,
                    BankAccountNumber = chequePay.ChequeBookPage.ChequeBook.BankAccount.RowCode,
                    PersonID = chequePay.Person_ID.Value,
                    ReceiverCode = chequePay.Person.RowCode,
                    ReceiverName = chequePay.Person.RowName,
                    BankAccountId = chequePay.ChequeBookPage.ChequeBook.BankAccount_ID,
                    ChequeBook = chequePay.ChequeBookPage.ChequeBook.RowName,
                    UnSaved = false
                });
            }
            return result;
        }

        /// <summary>
        /// Same path as the payable method, but for receivable-cheque lines. Unlike it,
        /// ChequeRecStatus and RecordStatusTypeID are copied from the stored cheque, and the bank
        /// details come from the cheque's own fields.
        /// </summary>
        public List<ChequeRecHModel> GetChequeRecHForOpeningDocumentsEdit(int id)
        {
            List<ChequeRecHModel> result = new List<ChequeRecHModel>();
            var doc = _unitOfWork.DocHRepository.GetDocHByRelateRowID(id, (byte)DocHType.OpeningDoc);
            var docD = _unitOfWork.DocDRepository.GetDocDByDocHId(doc.RowID)
                .Where(x => x.Fix_Acc1_ID == (byte)Acc1Type.ReceivableCheques);

            foreach (var chequeID in docD)
            {
                // The loop variable is a DocD line, not an ID; its RelateRowID holds the cheque's
                // RowID.
                var cheque = _unitOfWork.ChequeRecHRepository.GetById(chequeID.RelateRowID);
                result.Add(new ChequeRecHModel
                {
                    ID = cheque.RowID,
                    PersonID = cheque.Person_ID.Value,
                    PayerCode = cheque.Person.RowCode,
                    PayerName = cheque.Person.RowName,
                    ChequeRecStatus = cheque.Fix_ChequeRecStatus_ID,
                    RecordStatusTypeID = (short)cheque.Fix_RecordStatusType_ID,
                    FDate1 = cheque.FDate1,
                    FDate2 = cheque.FDate2,
                    MDate1 = cheque.MDate1,
                    MDate2 = cheque.MDate2,
                    ChequePrice = cheque.ChequePrice,
                    Regard = cheque.Regard,
                    BankName = cheque.BankName,
                    BranchName = cheque.BranchName,
                    BankAccountNumber = cheque.AccountNumber,
                    PageSerial = cheque.PageSerial,
                    ChequeTrackingNumber = cheque.ChequeTrackingNumber,
                    Description = cheque.RowDesc,
                    InsertByID = cheque.InsertedBy,
                    FDateInsert = Tools.ToShamsi(System.DateTime.Now),
                    FTimeInsert = System.DateTime.Now.ToString("HH:mm"),
                    RowUpdateVersion = cheque.RowUpdateVersion,
                    BranchID = cheque.Branch_ID.Value,
                    UnSaved = false
                });
            }
            return result;
        }
    }
}
