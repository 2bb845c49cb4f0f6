/*
 * Lists the received cheques linked to a WhDocH through its WhDocHChequeRecH link rows, mapped to
 * compact grid models.
 */
using System.Collections.Generic;
using System.Linq;
using DBAL;
using Models;

namespace BLL
{
    public class WhDocHChequeRecHBLL
    {
        private UnitOfWork _unitOfWork;
        public WhDocHChequeRecHBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        /// <summary>
        /// Each row uses the cheque's page serial as its number, with its two FDate values and
        /// price. The bank name, branch name and account number are joined by two spaces each, as
        /// in "Bank  Branch  123".
        /// </summary>
        public List<ChequeRecHModel> GetChequeRecHForGrid(int whDocHId)
        {
            var chequerecH = _unitOfWork.WhDocHChequeRecHRepository.Get(x => x.WhDocH_ID == whDocHId)
                .Select(c => c.ChequeRecH);
            var resultList = new List<ChequeRecHModel>();
            foreach (var item in chequerecH)
            {
                resultList.Add(new ChequeRecHModel
                {
                    ID = item.RowID,
                    ChequeNumber = item.PageSerial,
                    FDate1 = item.FDate1,
                    FDate2 = item.FDate2,
                    ChequeAccountDetail = item.BankName + "  " + item.BranchName + "  " + item.AccountNumber,
                    ChequePrice = item.ChequePrice
                });

            }
            return resultList;

        }

    }
}
