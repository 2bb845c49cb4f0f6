/*
 * Validates and saves branch rows and builds filtered lists of them for search screens. Insert and
 * update both check the name and then the code for clashes through the shared unit of work, then
 * call Save. They report the outcome as a DBChangesEnum value instead of throwing. The search
 * method loads branches, copies them into BranchModel objects and filters the copies in memory.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BLL
{
    public class BranchBLL
    {
        private UnitOfWork _unitOfWork;
        public BranchBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        /// <summary>
        /// The name is checked before the code, so a branch that clashes on both gets RepeatName.
        /// If the repository Insert returns false, Save is not called and Error is returned.
        /// </summary>
        public DBChangesEnum InsertBranch(Branch branch)
        {
            if (_unitOfWork.BranchRepository.Exist(x => x.RowName == branch.RowName))
                return DBChangesEnum.RepeatName;
            if (_unitOfWork.BranchRepository.Exist(x => x.RowCode == branch.RowCode))
                return DBChangesEnum.RepeatCode;
            if (!_unitOfWork.BranchRepository.Insert(branch))
                return DBChangesEnum.Error;
            if (_unitOfWork.Save())
            {
                return DBChangesEnum.Success;
            }
            else
            {
                return DBChangesEnum.Error;
            }
        }

        public DBChangesEnum UpdateBranch(DBAL.Branch branch)
        {
            // The branch's own RowID is left out of both checks, so saving a row under its
            // existing name or code is not a clash.
            if (_unitOfWork.BranchRepository.Exist(x => (x.RowID != branch.RowID) && (x.RowName == branch.RowName)))
                return DBChangesEnum.RepeatName;
            if (_unitOfWork.BranchRepository.Exist(x => (x.RowID != branch.RowID) && (x.RowCode == branch.RowCode)))
                return DBChangesEnum.RepeatCode;
            if (_unitOfWork.Save())
            {
                return DBChangesEnum.Success;
            }
            else
            {
                return DBChangesEnum.Error;
            }
        }

        /// <summary>
        /// A null isActive loads every branch. True or false loads only the branches with that
        /// flag.
        /// </summary>
        public List<BranchModel> GetBranchByAllConditions(StringOrNumeric stringOrNumeric, string fieldName, int condition, string text, string between1, string between2, bool? isActive)
        {
            // The same condition number is cast to both search enums, and both are passed to
            // FilterData.Filter together with stringOrNumeric.
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;

            List<BranchModel> allBranches = new List<BranchModel>();
            IEnumerable<Branch> allDB;
            if (isActive != null)
                allDB = _unitOfWork.BranchRepository.Get(x => x.IsActive == isActive);
            else
                allDB = _unitOfWork.BranchRepository.Get();
            foreach (Branch item in allDB)
            {
                allBranches.Add(new BranchModel()
                {
                    RowID = item.RowID,
                    RowCode = item.RowCode,
                    RowName = item.RowName,
                    RowDesc = item.RowDesc,
                    IsActive = item.IsActive
                });
            }

            PropertyInfo property = typeof(BranchModel).GetProperty(fieldName);
            int code;
            // If text is not a whole number, code stays 0, so in the AllRows case rows whose
            // RowCode is 0 also match. For example, text "12" matches code 12 and any name or
            // description containing "12".
            int.TryParse(text, out code);
            switch (fieldName)
            {
                // "ShowAll" returns the list unfiltered. Any other name except "AllRows" is looked
                // up as a BranchModel property and passed to the generic filter with the range
                // bounds.
                case "ShowAll":
                    break;
                case "AllRows":
                    allBranches = allBranches.Where(x => (x.RowName.Contains(text)) || (x.RowCode == code ) || (x.RowDesc.Contains(text))).ToList();
                    break;
                default:
                    allBranches = FilterData<BranchModel>.Filter(stringOrNumeric, stringSearch, numericSearch, allBranches, property, text, between1, between2, null, null);
                    break;
            }
            return allBranches;
        }
    }
}
