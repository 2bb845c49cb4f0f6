/*
 * Stores POS devices with a name-uniqueness check and turns them into PosModel rows for a
 * searchable grid and for store sale settings. Both list methods copy the same device fields and
 * flatten the bank account, company and system navigations to their RowName. The grid version also
 * takes an optional IsActive filter and then narrows the list in memory by ShowAll, AllRows or one
 * property through FilterData. Writes report Success or Error from Save.
 */
using DBAL;
using Models;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace BLL
{
    public class POSBLL
    {
        private UnitOfWork _unitOfWork;
        public POSBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        public DBChangesEnum InsertPOS(POS pos)
        {
            // Any existing row with the same RowName blocks the insert.
            if (_unitOfWork.PosRepository.Exist(x => x.RowName == pos.RowName))
                return DBChangesEnum.RepeatName;
            else
            {
                _unitOfWork.PosRepository.Insert(pos);
                return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
            }
        }
        public DBChangesEnum UpdatePOS(POS pos)
        {
            // Excludes the device's own RowID, so saving without a rename passes.
            if (_unitOfWork.PosRepository.Exist(x => x.RowID != pos.RowID && x.RowName == pos.RowName))
                return DBChangesEnum.RepeatName;
            else
                return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }
        public List<PosModel> GetPOSForGrid(StringOrNumeric stringOrNumeric, string field,
            int condition, string text, bool? isActive)
        {
            var stringSearch = (StringSearch)condition;
            var numericSearch = (NumericSearch)condition;

            List<PosModel> results = new List<PosModel>();
            // A null isActive loads every device; otherwise only devices whose IsActive equals it.
            var allPOSList = isActive == null ? _unitOfWork.PosRepository.Get() : _unitOfWork.PosRepository.Get(x => x.IsActive == isActive);

            foreach (var pos in allPOSList)
            {
                // A null Port becomes an empty string and a null IsActive becomes false, so the
                // model carries no null for either.
                results.Add(new PosModel()
                {
                    ID = pos.RowID,
                    Name = pos.RowName,
                    BankAccount = pos.BankAccount.RowName,
                    IP = pos.RowIP,
                    Terminal = pos.Terminal,
                    AcceptorCode = pos.AcceptorCode,
                    Serial = pos.Serial,
                    Company = pos.Company.RowName,
                    System = pos.Systems.RowName,
                    Port = pos.Port ?? "",
                    IsActive = pos.IsActive.GetValueOrDefault()
                });
            }

            // Null for ShowAll, AllRows or unknown names; only the default branch uses it.
            var prop = typeof(PosModel).GetProperty(field);
            switch (field)
            {
                case "ShowAll": break;
                // Port is not searched; the text is matched against the other eight string
                // columns.
                case "AllRows":
                    results = results.Where(x => (x.Name.Contains(text) || x.BankAccount.Contains(text)
                                || x.IP.Contains(text) || x.Terminal.Contains(text)
                                || x.AcceptorCode.Contains(text) || x.Serial.Contains(text)
                                || x.Company.Contains(text) || x.System.Contains(text))).ToList();
                    break;
                default:
                    results = FilterData<PosModel>.Filter(stringOrNumeric, stringSearch, numericSearch, results, prop, text);
                    break;
            }

            return results;
        }

        public List<PosModel> GetPosForStoreSaleSettings(int systemId)
        {
            List<PosModel> results = new List<PosModel>();
            // Only devices of the given system whose IsActive is exactly true are returned, so a
            // null IsActive counts as inactive.
            var allPOSList = _unitOfWork.PosRepository.Get(x => x.SystemID == systemId && x.IsActive == true);

            foreach (var pos in allPOSList)
            {
                // IsActive is not copied here, so it keeps the model's default value.
                results.Add(new PosModel()
                {
                    ID = pos.RowID,
                    Name = pos.RowName,
                    BankAccount = pos.BankAccount.RowName,
                    IP = pos.RowIP,
                    Terminal = pos.Terminal,
                    AcceptorCode = pos.AcceptorCode,
                    Serial = pos.Serial,
                    Company = pos.Company.RowName,
                    System = pos.Systems.RowName,
                    Port = pos.Port ?? ""
                });
            }
            return results;
        }
    }
}
