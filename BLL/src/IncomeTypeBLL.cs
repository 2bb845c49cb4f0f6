/*
 * Adds, renames and searches income types through a shared UnitOfWork, and the search returns the
 * IncomeType entities themselves rather than models. Writes reject a name held by another row,
 * stamp a new GUID and a server time, and report Success or Error from Save. The search can
 * restrict rows by IsActive before filtering in memory.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace BLL
{
    public class IncomeTypeBLL
    {
        private UnitOfWork _unitOfWork;
        public IncomeTypeBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        public DBChangesEnum InsertIncomeType(IncomeType incomeType)
        {
            if (_unitOfWork.IncomeTypeRepository.Exist(x => x.RowName == incomeType.RowName))
            {
                return DBChangesEnum.RepeatName;
            }
            else
            {
                incomeType.UniqueIdentifierValue = Guid.NewGuid();
                // The insert time comes from the repository's server query.
                incomeType.InsertServerDateTime = _unitOfWork.IncomeTypeRepository.GetServerDateTime();
                _unitOfWork.IncomeTypeRepository.Insert(incomeType);
                return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
            }
        }
        public DBChangesEnum UpdateIncomeType(IncomeType incomeType)
        {
            // Excludes the row's own RowID, so an unchanged name passes.
            if (_unitOfWork.IncomeTypeRepository.Exist(x => x.RowID != incomeType.RowID && x.RowName == incomeType.RowName))
            {
                return DBChangesEnum.RepeatName;
            }
            else
            {
                // The repository is not called here; the stamped fields reach the store through
                // Save.
                incomeType.UpdateServerDateTime = _unitOfWork.IncomeTypeRepository.GetServerDateTime();
                incomeType.UniqueIdentifierValue = Guid.NewGuid();
                return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
            }
        }

        public List<IncomeType> GetIncomeTypeByAllConditions(StringOrNumeric stringOrNumeric, string field,
            int condition, string text, string between1, string between2, bool? isActive)
        {
            var stringSearch = (StringSearch)condition;
            var numericSearch = (NumericSearch)condition;

            int number;
            IEnumerable<IncomeType> results = isActive.HasValue ? _unitOfWork.IncomeTypeRepository.Get(x => (x.IsActive == isActive)) :
                                        _unitOfWork.IncomeTypeRepository.Get();
            // When text is not a whole number, TryParse leaves number at 0. With text "12",
            // AllRows matches RowID 12 as well as names or descriptions containing "12".
            Int32.TryParse(text, out number);
            var prop = typeof(IncomeType).GetProperty(field);

            switch (field)
            {
                case "ShowAll": break;

                case "AllRows":
                    results = results.Where(x => x.RowID == number || x.RowName.Contains(text) || x.RowDesc.Contains(text)).ToList();
                    break;

                default:
                    // The between1 and between2 parameters are not passed to FilterData here.
                    results = FilterData<IncomeType>.Filter(stringOrNumeric, stringSearch, numericSearch, results, prop, text);
                    break;
            }

            // ToList materializes the entities whichever branch ran.
            return results.ToList();
        }
    }
}
