/*
 * Deletes cheque payment detail rows, looks one up by header and status, and lists a header's
 * details as grid rows, all through the shared unit of work.
 */
using System.Collections.Generic;
using System.Linq;
using DBAL;
using Models;

namespace BLL
{
    public class ChequePayDBLL
    {
        private UnitOfWork _unitOfWork;
        public ChequePayDBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public DBChangesEnum DeleteChequePayD(ChequePayD chequePayD)
        {
            _unitOfWork.ChequePayDRepository.Delete(chequePayD);

            // Maps the result of Save to Success or Error; the delete is only queued until Save
            // runs.
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }
        public ChequePayD GetChequePayDByCheqyePayH(int chequePayHId, byte chequePayStatus)
        {
            // Returns the first detail with that header and status, or null if none matches.
            return _unitOfWork.ChequePayDRepository.Get(x => x.ChequePayH_ID == chequePayHId && x.Fix_ChequePayStatus_ID == chequePayStatus).FirstOrDefault();
        }

        public List<ChequePayDModel> GetChequePayDForGrids(int chequePayHId)
        {
            var chequePayDForGrids = _unitOfWork.ChequePayDRepository.Get(x => x.ChequePayH_ID == chequePayHId)
                .Select(x => new ChequePayDModel
                {
                    ID = x.RowID,
                    FDate = x.FDate,
                    Status = x.Fix_ChequePayStatus.RowName,
                    Description = x.RowDesc,
                    ChequePayHId = x.ChequePayH_ID,
                });


            return chequePayDForGrids.ToList();
        }
    }
}
