/*
 * Validates, numbers and saves second-level account types, and lists the ones not defined by the
 * system for search. Insert checks the name across all rows and the code within the parent
 * Fix_Acc1 account. It then picks a new RowID before inserting and calling Save on the shared unit
 * of work. GenerateCode proposes the next free code under a parent. The search method copies rows
 * into models and filters them in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DBAL;
using Models;
using System.Reflection;

namespace BLL
{
    public class FixAcc2TypeBLL
    {
        private UnitOfWork _unitOfWork;
        public FixAcc2TypeBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public DBChangesEnum InsertAcc2Type(Fix_Acc2Type acc2)
        {
            if (_unitOfWork.FixAcc2Repository.Exist(x => x.RowName == acc2.RowName))
                return DBChangesEnum.RepeatName;
            // Codes only have to be unique under the same Fix_Acc1_ID, so the same code may repeat
            // under another parent.
            if (_unitOfWork.FixAcc2Repository.Exist(x => (x.RowCode == acc2.RowCode) && (x.Fix_Acc1_ID == acc2.Fix_Acc1_ID)))
                return DBChangesEnum.RepeatCode;
            // While no row with DefinedBySystem false exists, the first new row gets RowID 51.
            // After that, the new RowID is one more than the largest RowID over all rows,
            // system-defined ones included. For example, a largest RowID of 60 gives 61.
            // Convert.ToByte throws an OverflowException if the result passes 255.
            if (_unitOfWork.FixAcc2Repository.Exist(x => !x.DefinedBySystem))
                acc2.RowID = Convert.ToByte(_unitOfWork.FixAcc2Repository.Get().Max(x => x.RowID) + 1);
            else
                acc2.RowID = 51;
            _unitOfWork.FixAcc2Repository.Insert(acc2);
            if (_unitOfWork.Save())
                return DBChangesEnum.Success;
            return DBChangesEnum.Error;
        }

        public DBChangesEnum UpdateAcc2Type(Fix_Acc2Type acc2)
        {
            // Only the name is checked here, leaving out the row's own RowID. The code is not
            // checked on update.
            if (_unitOfWork.FixAcc2Repository.Exist(x => (x.RowName == acc2.RowName) && (x.RowID != acc2.RowID)))
                return DBChangesEnum.RepeatName;
            if (_unitOfWork.Save())
                return DBChangesEnum.Success;
            return DBChangesEnum.Error;
        }

        public List<FixAcc2TypeModel> GetFixAcc2ForSearch(StringOrNumeric stringOrNumeric, string fieldName, int condition, string text, string between1, string between2)
        {
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;

            // Rows defined by the system are left out of the search results.
            var allDB = _unitOfWork.FixAcc2Repository.Get(x => x.DefinedBySystem == false);

            List<FixAcc2TypeModel> allAcc2 = new List<FixAcc2TypeModel>();
            foreach (Fix_Acc2Type item in allDB)
            {
                // GeneralAccount is the parent account's name, or an empty string when there is no
                // loaded parent or its name is null. This means the AllRows Contains test below
                // never meets a null there.
                allAcc2.Add(new FixAcc2TypeModel()
                {
                    RowID = item.RowID,
                    RowCode = item.RowCode,
                    RowName = item.RowName,
                    RowDesc = item.RowDesc,
                    GeneralAccount = item.Fix_Acc1?.RowName ?? ""
                });
            }

            PropertyInfo property = typeof(FixAcc2TypeModel).GetProperty(fieldName);
            switch (fieldName)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // AllRows matches the name, the description or the parent account's name, but
                    // not the code.
                    allAcc2 = allAcc2.Where(x => (x.RowName.Contains(text)) || (x.RowDesc.Contains(text)) || (x.GeneralAccount.Contains(text))).ToList();
                    break;
                default:
                    allAcc2 = FilterData<FixAcc2TypeModel>.Filter(stringOrNumeric, stringSearch, numericSearch, allAcc2, property, text, between1, between2, null, null);
                    break;
            }

            return allAcc2;
        }

        /// <summary>
        /// For example, children with codes "3", "10" and "x" give 11, since "x" counts as 0 and
        /// the comparison is numeric.
        /// </summary>
        public int GenerateCode(byte acc1Id)
        {
            int maxCode = 1;
            // This returns 1 when the parent has no children. If every child has a null code, Max
            // throws on the empty sequence.
            if (_unitOfWork.FixAcc2Repository.Exist(x => x.Fix_Acc1_ID == acc1Id))
            {
                // The RowCode values are strings, so each is parsed as a number before taking the
                // maximum; a code that is not a number counts as 0.
                maxCode = _unitOfWork.FixAcc2Repository.Get(x => (x.RowCode != null) && (x.Fix_Acc1_ID == acc1Id)).ToList().Max(x => int.TryParse(x.RowCode, out int code) ? code : 0) + 1;
            }
            return maxCode;
        }
    }
}
