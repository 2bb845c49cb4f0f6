/*
 * Runs lookups and writes for coding systems through the shared unit of work, refusing any name
 * another row already uses. Insert and update return a status, not an exception: RepeatName when
 * the name check fails, otherwise Success or Error depending on what Save reports. The search
 * method reads rows, optionally only those with a given active flag, and copies them into
 * CodingSystemModel objects. It then filters that list in memory, choosing the filter by the field
 * name the caller passes.
 */
using DBAL;
using Models;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BLL
{
    public class CodingSystemBLL
    {
        /// <summary>
        /// Shared unit of work supplied by the constructor; every repository call and Save in this
        /// class goes through it.
        /// </summary>
        DBAL.UnitOfWork _unitOfWork;

        public CodingSystemBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public DBChangesEnum InsertCodingSystem(CodingSystems codingSystem)
        {
            // Any existing row with the same RowName blocks the insert, and nothing is saved.
            if (_unitOfWork.CodingSystemsRepository.Exist(x => x.RowName == codingSystem.RowName))
                return DBChangesEnum.RepeatName;
            _unitOfWork.CodingSystemsRepository.Insert(codingSystem);
            // Save returning false maps to Error rather than throwing.
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        public DBChangesEnum UpdateCodingSystem(CodingSystems codingSystem)
        {
            // Excludes the row's own RowID, so keeping a row's current name is allowed while
            // taking another row's name is not.
            if (_unitOfWork.CodingSystemsRepository.Exist(x => x.RowID != codingSystem.RowID && x.RowName ==codingSystem.RowName))
                return DBChangesEnum.RepeatName;
            // Only the name check uses codingSystem; nothing is passed to the repository before
            // Save.
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        public List<CodingSystemModel> GetCodingSystemByAllConditions(string field, int condition, bool isPreferedBySystem, string text, bool? isActive)
        {
            // The same integer is cast to both enums, and the filter uses whichever one fits the
            // field.
            StringSearch searchOfText = (StringSearch)condition;
            NumericSearch searchOfNumber = (NumericSearch)condition;

            List<CodingSystemModel> codingSystems = new List<CodingSystemModel>();
            // A null isActive loads every row; true or false loads only rows with that flag.
            IEnumerable<CodingSystems> lstCodingSystems = isActive.HasValue ? _unitOfWork.CodingSystemsRepository.Get(x => x.IsActive == isActive) : _unitOfWork.CodingSystemsRepository.Get();
            foreach (var item in lstCodingSystems)
            {
                codingSystems.Add(new CodingSystemModel()
                {
                    CodingSystemName = item.RowName,
                    CodingSystemId = (int)item.RowID,
                    Description = item.RowDesc,
                    IsBarcodePreferedBySystem = item.IsBarcodePreferedBySystem,
                    IsActive = item.IsActive,
                });


            }
            // Is null when no public property of CodingSystemModel has this name. Only the default
            // branch reads it.
            PropertyInfo propertyInfo = typeof(CodingSystemModel).GetProperty(field);
            switch (field)
            {
                // No filtering: the full mapped list is returned.
                case "ShowAll"://نمایش همه کدینگ ها
                    break;
                case "AllRows":
                    // Contains is case-sensitive, and a row with a null name throws
                    // here.
                    codingSystems = codingSystems.Where(x => x.CodingSystemName.Contains(text)|| (x.Description != null && x.Description.Contains(text))).ToList();
                    
                    break;
                case "IsBarcodePreferedBySystem":
                    // Keeps rows whose preference flag equals isPreferedBySystem; text is ignored
                    // here.
                    codingSystems = codingSystems.Where(x => x.IsBarcodePreferedBySystem == isPreferedBySystem).ToList();
                    break;
                default:
                    // Always searches in string mode with empty between bounds, so any numeric
                    // condition value is read as a StringSearch.
                    codingSystems = FilterData<CodingSystemModel>
                        .Filter(StringOrNumeric.String, searchOfText, searchOfNumber, codingSystems, propertyInfo, text, "", ""); 
                    break;
            }

            return codingSystems;
        }
    }
}
