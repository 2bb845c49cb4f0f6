/*
 * Adds, renames and lists expense types through a shared UnitOfWork. Insert and update both reject
 * a name already held by another row with RepeatName, stamp a new GUID and a server-side time, and
 * report Success or Error from Save. The grid query can restrict rows by IsActive and copies each
 * entity into an ExpenseTypeModel. It then filters that list in memory by ShowAll, AllRows or a
 * single named property handed to FilterData.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace BLL
{
    public class ExpenseTypeBLL
    {
        private UnitOfWork _unitOfWork;
        public ExpenseTypeBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        public DBChangesEnum InsertExpenseType(DBAL.ExpenseType expenseType)
        {
            // Checks against every row, so on insert any existing match on RowName is a conflict.
            if (_unitOfWork.ExpenseTypeRepository.Exist(x => x.RowName == expenseType.RowName))
            {
                return DBChangesEnum.RepeatName;
            }
            else
            {
                expenseType.UniqueIdentifierValue = Guid.NewGuid();
                // The insert time comes from the repository's server query, not from the local
                // clock.
                expenseType.InsertServerDateTime = _unitOfWork.ExpenseTypeRepository.GetServerDateTime();
                _unitOfWork.ExpenseTypeRepository.Insert(expenseType);
                return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
            }
        }
        public DBChangesEnum UpdateExpenseType(DBAL.ExpenseType expenseType)
        {
            // Excludes the row's own RowID, so saving row 5 with its own name passes, while
            // renaming it to the name of row 7 returns RepeatName.
            if (_unitOfWork.ExpenseTypeRepository.Exist(x => x.RowID != expenseType.RowID && x.RowName == expenseType.RowName))
            {
                return DBChangesEnum.RepeatName;
            }
            else
            {
                // The repository is not called here; the stamped fields and other edits reach the
                // store through Save.
                expenseType.UpdateServerDateTime = _unitOfWork.ExpenseTypeRepository.GetServerDateTime();
                expenseType.UniqueIdentifierValue = Guid.NewGuid();
                return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
            }
        }

        public List<ExpenseTypeModel> GetExpenseTypeByAllConditions(StringOrNumeric stringOrNumeric, string field,
            int condition, string text, bool? isActive)
        {
            // The same integer is cast to both search enums, and both go to FilterData along with
            // stringOrNumeric.
            var stringSearch = (StringSearch)condition;
            var numericSearch = (NumericSearch)condition;

            List<ExpenseTypeModel> results = new List<ExpenseTypeModel>();
            // A null isActive returns rows of either state; true or false keeps only matching
            // rows.
            var expenseTypes = isActive.HasValue ? _unitOfWork.ExpenseTypeRepository.Get(x => (x.IsActive == isActive))
                                                 : _unitOfWork.ExpenseTypeRepository.Get();

            foreach (var expenseType in expenseTypes)
            {
                results.Add(new ExpenseTypeModel()
                {
                    RowID = expenseType.RowID,
                    RowName = expenseType.RowName,
                    RowDesc = expenseType.RowDesc,
                    IsActive = expenseType.IsActive
                });
            }

            // Null for ShowAll, AllRows or unknown names; only the default branch uses it.
            var prop = typeof(ExpenseTypeModel).GetProperty(field);
            switch (field)
            {
                case "ShowAll": break;

                case "AllRows":
                    // Contains throws if RowName is null on any row; a null RowDesc is treated as no match.
                    results = results.Where(x => x.RowName.Contains(text) || (x.RowDesc != null && x.RowDesc.Contains(text))).ToList();
                    break;

                default:
                    results = FilterData<ExpenseTypeModel>.Filter(stringOrNumeric, stringSearch, numericSearch, results, prop, text);
                    break;
            }
            return results;
        }
    }
}
