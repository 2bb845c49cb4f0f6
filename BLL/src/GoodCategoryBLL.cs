/*
 * Applies the business rules for a tree of goods categories, with every query and Save going
 * through the UnitOfWork passed to the constructor. Insert and update first ask the category
 * repository whether the name is already used on the same level, or the code under the same upper
 * category, and only then call Save, whose boolean becomes a DBChangesEnum result. New codes are
 * proposed as one more than the largest numeric sibling code. Listings return one level of the
 * tree mapped to GoodCategoryModel and filtered by a field name. A recursive walk gathers the ids
 * of a category's subtree.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BLL
{
    public class GoodCategoryBLL
    {
        #region Properties
        /// <summary>
        /// Every repository call and every Save in this class goes through this one instance.
        /// </summary>
        DBAL.UnitOfWork _unitOfWork;
        List<int> IdList = new List<int>();
        #endregion

        public GoodCategoryBLL(DBAL.UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        #region GoodCategory

        public DBChangesEnum InsertGoodCategory(DBAL.GoodCategory goodCategory)
        {
            // Both checks run before either is tested, and the name check wins, so a category that
            // repeats both its name and its code gets RepeatName.
            var NameCheck = _unitOfWork.GoodCategoryRepository.Exist(x => x.RowName == goodCategory.RowName && x.RowLevel == goodCategory.RowLevel);
            var CheckCode = _unitOfWork.GoodCategoryRepository.Exist(x => x.RowCode == goodCategory.RowCode && x.FullRowCode == goodCategory.FullRowCode);

            if (NameCheck)
            {
                return DBChangesEnum.RepeatName;
            }
            else if (CheckCode)
            {
                return DBChangesEnum.RepeatCode;
            }
            else
            {
                // Save's boolean is mapped straight to Success or Error, with no retry.
                _unitOfWork.GoodCategoryRepository.Insert(goodCategory);
                if (_unitOfWork.Save())
                {
                    return DBChangesEnum.Success;
                }
                else
                {
                    return DBChangesEnum.Error;
                }
            }
        }

        public DBChangesEnum UpdateGoodCategory(DBAL.GoodCategory goodCategory, string rowcode)
        {
            // As on insert, a code repeats only under the same upper category (same FullRowCode).
            // Rows whose RowCode equals rowcode, the code before editing, are skipped so the
            // category does not clash with itself.
            var CodeCheck = _unitOfWork.GoodCategoryRepository.Exist(x => x.RowCode == goodCategory.RowCode && x.FullRowCode == goodCategory.FullRowCode && x.RowCode != rowcode);
            // The RowID filter excludes the row itself, so keeping the same name is allowed.
            // Unlike insert, the code check is tested first here, so a row that repeats both gets
            // RepeatCode.
            var NameCheck = _unitOfWork.GoodCategoryRepository.Exist(x => x.RowID != goodCategory.RowID && x.RowName == goodCategory.RowName && x.RowLevel == goodCategory.RowLevel);

            if (CodeCheck)
            {
                return DBChangesEnum.RepeatCode;
            }
            else if (NameCheck)
            {
                return DBChangesEnum.RepeatName;
            }
            else
            {
                // No repository update is called here; only Save is called on the unit of work.
                return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
            }
        }

        public long GetRowCodeAutoForGoodCategory(int? parentID)
        {
            IEnumerable<string> lastRowCode;
            try
            {
                lastRowCode = _unitOfWork.GoodCategoryRepository
                    .Get(x => x.GoodCategory_ID == parentID)
                    .Select(x => x.RowCode);

                // A parent with no children starts numbering at 1. When parentID is null and no
                // rows match, Max below runs on an empty sequence and throws
                // InvalidOperationException, which sends control to the catch block.
                if (lastRowCode.Count() == 0 && parentID != null)
                {
                    return 1;
                }

                // Codes that do not parse as long count as 0. Example: sibling codes "3", "07" and
                // "A" give 3, 7 and 0, so the next code is 8.
                var maxRowCode = lastRowCode.Select(n => { long num; return long.TryParse(n, out num) ? num : 0; }).Max();
                return maxRowCode + 1;
            }
            catch (Exception)
            {
                // Any exception in the try block, including the empty-Max case, falls back to
                // numbering among top-level categories (RowLevel 1), and returns 1 when there are
                // none.
                lastRowCode = _unitOfWork.GoodCategoryRepository
                    .Get(x => x.RowLevel == 1)
                    .Select(x => x.RowCode);

                if (lastRowCode.Count() == 0)
                {
                    return 1;
                }

                var maxRowCode = lastRowCode.Select(n => { long num; return long.TryParse(n, out num) ? num : 0; }).Max();
                return maxRowCode + 1;
            }
        }
        #endregion

        public List<GoodCategoryModel> GetGoodCategoryByAllConditions(string field, int condition, string text, int? parentID, bool? isActive)
        {
            // The same int is read as both enums, and FilterData decides which one applies.
            var stringSearch = (StringSearch)condition;
            var numericSearch = (NumericSearch)condition;

            var result = isActive != null ?
                _unitOfWork.GoodCategoryRepository.Get(x => x.IsActive == isActive)
                : _unitOfWork.GoodCategoryRepository.Get();

            // With a parent, only its direct children are listed; without one, only top-level
            // categories are listed, never the whole tree.
            if (parentID != null)
                result = result.Where(x => x.GoodCategory_ID == parentID);
            else
                result = result.Where(x => x.RowLevel == 1);

            // BranchName falls back to an empty string when the category has no branch.
            var model = result.Select(x => new GoodCategoryModel
            {
                RowID = x.RowID,
                RowName = x.RowName,
                RowCode = x.RowCode,
                RowDesc = x.RowDesc,
                FullRowName = x.FullRowName,
                FullRowCode = x.FullRowCode,
                BranchName = x.Branch?.RowName ?? "",
                IsActive = x.IsActive,
                InsertedBy = x.InsertedBy,
                UpdatedBy = x.UpdatedBy,
                FDateInsert = x.FDateInsert,
                FDateUpdate = x.FDateUpdate,
                FTimeInsert = x.FTimeInsert,
                FTimeUpdate = x.FTimeUpdate,
                InsertServerDateTime = x.InsertServerDateTime,
                UpdateServerDateTime = x.UpdateServerDateTime,
                RowUpdateVersion = x.RowUpdateVersion,
                RowLevel = x.RowLevel,
            });

            var prop = typeof(GoodCategoryModel).GetProperty(field);
            switch (field)
            {

                case "ShowAll":
                    break;
                case "AllRows":
                    // Contains is applied to the projected model in memory, so a null text field
                    // is passed over.
                    model = model.Where(x => x.RowName?.Contains(text) == true ||
                       x.RowDesc?.Contains(text) == true ||
                       x.FullRowName?.Contains(text) == true ||
                       x.FullRowCode?.Contains(text) == true
                      ).OrderBy(x => x.RowID);
                    break;
                default:
                    // Any other field is filtered as text on the property of that name, using the
                    // search kind taken from condition.
                    model = FilterData<GoodCategoryModel>.Filter(StringOrNumeric.String, stringSearch, numericSearch, model, prop, text);
                    break;
            }
            return model.ToList();
        }

        /// <summary>
        /// Depth-first walk that returns categoryId together with every descendant id. Each call
        /// collects into its own list. A cycle in GoodCategory_ID would recurse without end.
        /// </summary>
        public List<int> GetGoodCategoryWithChilds(int categoryId)
        {
            var IdList = new List<int> { categoryId };

            var item = _unitOfWork.GoodCategoryRepository.Get(x => x.GoodCategory_ID == categoryId);

            foreach (var item1 in item)
            {
                // Ids come out in preorder, each followed by its whole subtree. Example: 5 with
                // children 8 and 9, where 8 has child 12, gives 5, 8, 12, 9.
                IdList.AddRange(GetGoodCategoryWithChilds(item1.RowID));
            }
            var result = IdList.Distinct().ToList();

            return result;
        }


    }
}
