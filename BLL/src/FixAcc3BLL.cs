/*
 * Validates, numbers and saves third-level accounts, and lists them for search. These accounts sit
 * under a Fix_Acc2Type and form a tree through FatherID and RowLevel. Each insert sets RowID to
 * the next number before checking for name and code clashes, then inserts and calls Save on the
 * shared unit of work. The two insert methods differ only in the scope of the code check: either
 * the whole Fix_Acc2Type, or one father and level inside it. GenerateCode and GenerateCodess
 * propose the next code for the same two scopes.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace BLL
{
    public class FixAcc3BLL
    {
        private UnitOfWork _unitOfWork;
        public FixAcc3BLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public DBChangesEnum InsertAcc3(Fix_Acc3 acc3)
        {
            // RowID is one more than the largest existing RowID, or 1 for an empty table. For
            // example, rows 1, 2 and 7 give 8. It is assigned before the checks, so the passed
            // object keeps the new RowID even when a clash is returned.
            acc3.RowID = _unitOfWork.FixAcc3Repository.Get().Count() > 0 ? _unitOfWork.FixAcc3Repository.Get().Max(x => x.RowID) + 1 : 1;
            // Names and codes must be unique within the same Fix_Acc2TypeID.
            if (_unitOfWork.FixAcc3Repository.Exist(x => (x.RowName == acc3.RowName) && (x.Fix_Acc2TypeID == acc3.Fix_Acc2TypeID)))
                return DBChangesEnum.RepeatName;
            if (_unitOfWork.FixAcc3Repository.Exist(x => (x.RowCode == acc3.RowCode) && (x.Fix_Acc2TypeID == acc3.Fix_Acc2TypeID)))
                return DBChangesEnum.RepeatCode;
            _unitOfWork.FixAcc3Repository.Insert(acc3);
            if (_unitOfWork.Save())
                return DBChangesEnum.Success;
            return DBChangesEnum.Error;
        }

        /// <summary>
        /// The name is still unique within the whole Fix_Acc2TypeID. The code is compared only with
        /// rows whose FatherID equals father and whose RowLevel equals level, and these two values
        /// come from the parameters rather than from acc3.
        /// </summary>
        public DBChangesEnum InsertAcc3_NotRepeatCode(Fix_Acc3 acc3, int level, int father)
        {
            acc3.RowID = _unitOfWork.FixAcc3Repository.Get().Count() > 0 ? _unitOfWork.FixAcc3Repository.Get().Max(x => x.RowID) + 1 : 1;
            if (_unitOfWork.FixAcc3Repository.Exist(x => (x.RowName == acc3.RowName) && (x.Fix_Acc2TypeID == acc3.Fix_Acc2TypeID)))
                return DBChangesEnum.RepeatName;
            if (_unitOfWork.FixAcc3Repository.Exist(x => (x.RowCode == acc3.RowCode) && (x.Fix_Acc2TypeID == acc3.Fix_Acc2TypeID) && (x.FatherID == father && x.RowLevel == level)))
                return DBChangesEnum.RepeatCode;
            _unitOfWork.FixAcc3Repository.Insert(acc3);
            if (_unitOfWork.Save())
                return DBChangesEnum.Success;
            return DBChangesEnum.Error;
        }

        public DBChangesEnum UpdateAcc3(Fix_Acc3 acc3)
        {
            if (_unitOfWork.FixAcc3Repository.Exist(x => (x.RowName == acc3.RowName) && (x.Fix_Acc2TypeID == acc3.Fix_Acc2TypeID) && (x.RowID != acc3.RowID)))
                return DBChangesEnum.RepeatName;
            // The row's own RowID is left out, so saving without a rename is not reported as a
            // duplicate. The code is compared among the rows with the same father and level, so a
            // code that InsertAcc3_NotRepeatCode let appear under different parents stays allowed.
            if (_unitOfWork.FixAcc3Repository.Exist(x => (x.RowCode == acc3.RowCode) && (x.Fix_Acc2TypeID == acc3.Fix_Acc2TypeID) && (x.FatherID == acc3.FatherID && x.RowLevel == acc3.RowLevel) && (x.RowID != acc3.RowID)))
                return DBChangesEnum.RepeatCode;
            if (_unitOfWork.Save())
                return DBChangesEnum.Success;
            return DBChangesEnum.Error;
        }

        public List<FixAcc3Model> GetFixAcc3ForSearch(StringOrNumeric stringOrNumeric, string fieldName, int condition, string text, string between1, string between2)
        {
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;

            // All rows are loaded, with no filter on DefinedBySystem or level.
            var allDB = _unitOfWork.FixAcc3Repository.Get();

            List<FixAcc3Model> allAcc3 = new List<FixAcc3Model>();

            foreach (Fix_Acc3 item in allDB)
            {
                // SubsidiaryAccount holds the owning Fix_Acc2Type's name. FatherID and RowLevel
                // are converted to int for the model, and FullName and FullCode are copied as
                // stored.
                allAcc3.Add(new FixAcc3Model()
                {
                    RowID = item.RowID,
                    RowName = item.RowName,
                    RowDesc = item.RowDesc,
                    SubsidiaryAccount = item.Fix_Acc2Type.RowName,
                    RowCode = item.RowCode,
                    FatherID = Convert.ToInt32(item.FatherID),
                    RowLevel = Convert.ToInt32(item.RowLevel),
                    FullName = item.FullName,
                    FullCode = item.FullCode
                });
            }

            PropertyInfo property = typeof(FixAcc3Model).GetProperty(fieldName);
            switch (fieldName)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // AllRows matches the name, the description or the owning type's name, but not
                    // the code or the full code.
                    allAcc3 = allAcc3.Where(x => (x.RowName.Contains(text)) || (x.RowDesc.Contains(text)) || (x.SubsidiaryAccount.Contains(text))).ToList();
                    break;
                default:
                    allAcc3 = FilterData<FixAcc3Model>.Filter(stringOrNumeric, stringSearch, numericSearch, allAcc3, property, text, between1, between2, null, null);
                    break;
            }

            return allAcc3;
        }

        /// <summary>
        /// For example, codes "1", "2" and "9" under the same type give 10. When there are no rows
        /// for acc2Id, the result is 1.
        /// </summary>
        public int GenerateCode(byte acc2Id)
        {
            int maxCode = 1;
            if (_unitOfWork.FixAcc3Repository.Get(x => x.Fix_Acc2TypeID == acc2Id).Count() > 0)
            {
                // Each RowCode is parsed before Max, so codes compare as numbers. A code that is
                // not a number counts as 0.
                maxCode = _unitOfWork.FixAcc3Repository.Get(x => x.Fix_Acc2TypeID == acc2Id).AsEnumerable().Max(x => int.TryParse(x.RowCode, out int code) ? code : 0) + 1;
            }
            return maxCode;
        }

        /// <summary>
        /// Scoped like the code check in InsertAcc3_NotRepeatCode, so its result suits that method.
        /// For example, for father 5 at level 2 with child codes 1, 2 and 4 it returns 5. It
        /// returns 1 when that father has no children at that level.
        /// </summary>
        public int GenerateCodess(byte acc2Id,int level,int father)
        {
            int maxCode = 1;
            if (_unitOfWork.FixAcc3Repository.Get(x => x.Fix_Acc2TypeID == acc2Id && x.RowLevel==level&&x.FatherID==father).Count() > 0)
            {
                maxCode = _unitOfWork.FixAcc3Repository.Get(x => x.Fix_Acc2TypeID == acc2Id && x.RowLevel == level && x.FatherID == father).AsEnumerable().Max(x => int.TryParse(x.RowCode, out int code) ? code : 0) + 1;
            }
            return maxCode;
        }
    }
}
