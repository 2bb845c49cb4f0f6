/*
 * Person category business logic over a shared UnitOfWork. Insert and update reject a name another
 * category already uses with RepeatName. Otherwise they stamp the server time and a fresh Guid and
 * report the Save result as Success or Error. The search loads categories, optionally only active
 * or inactive ones, and projects them into PersonCategoriesModel rows. It then filters those rows
 * by the chosen field.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BLL
{
    public class PersonCategoryBLL
    {
        private UnitOfWork _unitOfWork;

        public PersonCategoryBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public DBChangesEnum InsertPersonCategory(DBAL.PersonCategory personCategory)
        {
            // Every stored category is compared, whether it is active or not.
            if (_unitOfWork.PersonCategoryRepository.Exist(x => x.RowName == personCategory.RowName))
                return DBChangesEnum.RepeatName;
            else
            {
                // The time comes from the repository's server clock, not from this machine.
                personCategory.InsertServerDateTime = _unitOfWork.PersonCategoryRepository.GetServerDateTime();
                // A new Guid is generated on each insert, and UpdatePersonCategory replaces it
                // again.
                personCategory.UniqueIdentifierValue = Guid.NewGuid();
                _unitOfWork.PersonCategoryRepository.Insert(personCategory);
                if (_unitOfWork.Save())
                    return DBChangesEnum.Success;
                else
                    return DBChangesEnum.Error; 
            }
        }

        public DBChangesEnum UpdatePersonCategory(DBAL.PersonCategory personCategory)
        {
            // The row's own id is excluded, so saving a category under its unchanged name does not
            // count as a repeat.
            if (_unitOfWork.PersonCategoryRepository.Exist(x => x.RowID != personCategory.RowID && x.RowName == personCategory.RowName))
                return DBChangesEnum.RepeatName;
            else
            {
                personCategory.UpdateServerDateTime = _unitOfWork.PersonCategoryRepository.GetServerDateTime();
                personCategory.UniqueIdentifierValue = Guid.NewGuid();
                // The entity is not handed to a repository method here; only Save is called on the
                // unit of work.
                if (_unitOfWork.Save())
                    return DBChangesEnum.Success;
                else
                    return DBChangesEnum.Error;
            }
        }

        public List<PersonCategoriesModel> GetPersonCategorySearchByAllConditions(string field, int condition, string text, bool? isActive)
        {
            // The integer maps onto StringSearch by position: 0 is SmartSearch, 1 is StartWith and
            // 2 is Contain.
            StringSearch stringSearch = (StringSearch)condition;
            StringOrNumeric stringOrNumeric = StringOrNumeric.String;
            // A null isActive loads every category, and true or false keeps only the matching
            // ones.
            var persons = isActive == null
                ? _unitOfWork.PersonCategoryRepository.Get()
                : _unitOfWork.PersonCategoryRepository.Get(x => x.IsActive == isActive);
            // A category with no Branch gets an empty BranchName rather than null.
            IEnumerable<PersonCategoriesModel> personCategories =
                  persons.Select(x => new PersonCategoriesModel()
                  {
                      RowID = x.RowID,
                      RowName = x.RowName,
                      RowDesc = x.RowDesc,
                      IsActive = x.IsActive,
                      BranchID = x.Branch_ID,
                      BranchName = x.Branch?.RowName ?? "",
                      IsSend = x.IsSend,

                  });
            // The property looked up from field is used only by the default branch of the switch.
            PropertyInfo column = typeof(PersonCategoriesModel).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // Keeps rows whose name or description contains the text, using
                    // string.Contains, which is case-sensitive.
                    personCategories = personCategories.Where(x =>
                     x.RowName.Contains(text) ||
                     x.RowDesc.Contains(text));
                    break;
                default:
                    // Filters on the named column as a string comparison; the numeric mode is
                    // fixed at Equal and the remaining range arguments are empty.
                    personCategories = FilterData<PersonCategoriesModel>.Filter(stringOrNumeric, stringSearch, NumericSearch.Equal, personCategories, column, text, "", "", null, null);
                    break;
            }
            return personCategories.ToList();

        }
    }
}
