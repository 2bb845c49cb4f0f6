/*
 * Reads and writes ChequeRecD rows, which are grouped by their ChequeRecH_ID, through the injected
 * UnitOfWork. Each write stages one change on ChequeRecDRepository and then calls Save once,
 * turning its boolean into DBChangesEnum.Success or Error. Reads filter by the header ID, and the
 * grid read flattens related records into ChequeRecDModel.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BLL
{
    public class ChequeRecDBLL
    {
        private readonly UnitOfWork _unitOfWork;

        public ChequeRecDBLL(UnitOfWork unitOfWork)
        {
            this._unitOfWork = unitOfWork;
        }

        /// <summary>
        /// A row whose RowID already exists returns Repeat, and nothing is staged or saved;
        /// otherwise the row gets a fresh GUID before it is inserted.
        /// </summary>
        public DBChangesEnum InsertChequeRecD(ChequeRecD chequeRecD)
        {
            if (_unitOfWork.ChequeRecDRepository.Exist(x => x.RowID == chequeRecD.RowID))
            {
                return DBChangesEnum.Repeat;
            }
            else
            {
                chequeRecD.UniqueIdentifierValue = Guid.NewGuid();
                _unitOfWork.ChequeRecDRepository.Insert(chequeRecD);
                return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
            }
        }

        public DBChangesEnum DeleteChequeRecD(ChequeRecD chequeRecD)
        {
            _unitOfWork.ChequeRecDRepository.Delete(chequeRecD);
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        /// <summary>
        /// Every row of the given header is staged for removal, and all of them are written by the
        /// single Save that follows.
        /// </summary>
        public DBChangesEnum DeleteAllChequeRecDs(int ChequeRecHID)
        {
            IEnumerable<ChequeRecD> chequeRecDs = _unitOfWork.ChequeRecDRepository.Get(x => x.ChequeRecH_ID == ChequeRecHID);
            _unitOfWork.ChequeRecDRepository.DeleteRange(chequeRecDs);
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        /// <summary>
        /// Returns the first row of the header that has the given status, or null when none
        /// matches.
        /// </summary>
        public ChequeRecD GetChequeRecDByCheqyeRecH(int ChequeRecHId, byte ChequeRecStatus)
        {
            return _unitOfWork.ChequeRecDRepository.Get(x => x.ChequeRecH_ID == ChequeRecHId && x.Fix_ChequeRecStatus_ID == ChequeRecStatus).FirstOrDefault();
        }

        /// <summary>
        /// A missing person, bank account or coffer shows as an empty string, so the grid cells are
        /// never null for those columns; the status name is read without that fallback.
        /// </summary>
        public List<ChequeRecDModel> ChequeRecDForGrids(int chequeRecHId)
        {
            IEnumerable<ChequeRecDModel> rows = _unitOfWork.ChequeRecDRepository.Get(x => x.ChequeRecH_ID == chequeRecHId)
            .Select(x => new ChequeRecDModel
            {
                ID = x.RowID,
                RecHId = x.ChequeRecH_ID,
                FDate = x.FDate,
                ReceiverCode = x.Person?.RowCode ?? "",
                ReceiverName = x.Person?.RowName ?? "",
                AccountNumber = x.BankAccount?.RowCode ?? "",
                AccountName = x.BankAccount?.RowName ?? "",
                Status = x.Fix_ChequeRecStatus.RowName,
                Coffer = x.Coffer?.RowName ?? "",
                Description = x.RowDesc,
            });
            return rows.ToList();
        }
    }
}
