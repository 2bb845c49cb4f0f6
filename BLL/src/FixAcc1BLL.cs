/*
 * Validates and stores user-defined Fix_Acc1 rows and proposes the next code for a new one. Insert
 * checks the name, then the code, then the lower code limit, and each check returns before Insert.
 * Update checks the name only. The search reads only rows whose DefinedBySystem is false and
 * filters them in memory by the chosen field.
 */
using DBAL;
using Models;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace BLL
{
    public class FixAcc1BLL
    {
        private UnitOfWork _unitOfWork;
        public FixAcc1BLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        public DBChangesEnum InsertAcc1(Fix_Acc1 acc1)
        {
            if (_unitOfWork.FixAcc1Repository.Exist(x => x.RowName == acc1.RowName))
            {
                return DBChangesEnum.RepeatName;
            }
            else if (_unitOfWork.FixAcc1Repository.Exist(x => x.RowID == acc1.RowID))
            {
                return DBChangesEnum.RepeatCode;
            }
            else if (acc1.RowID < 20)
            {
                return DBChangesEnum.RepeatCode;
            }
            else
            {
                _unitOfWork.FixAcc1Repository.Insert(acc1);
                return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
            }
        }
        public DBChangesEnum UpdateAcc1(Fix_Acc1 acc1)
        {
            // Excludes the row's own RowID, so keeping its current name passes.
            if (_unitOfWork.FixAcc1Repository.Exist(x => x.RowName == acc1.RowName && x.RowID != acc1.RowID))
            {
                return DBChangesEnum.RepeatName;
            }
            else
                return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }
        public List<Fix_Acc1> GetFixAcc1ForSearch(StringOrNumeric stringOrNumeric, string fieldName,
            int condition, string text, string between1, string between2)
        {

            var stringSearch = (StringSearch)condition;
            var numericSearch = (NumericSearch)condition;

            // System-defined rows are left out of this search.
            IEnumerable<Fix_Acc1> results = _unitOfWork.FixAcc1Repository.Get(x => x.DefinedBySystem == false);
            var prop = typeof(Fix_Acc1).GetProperty(fieldName);

            switch (fieldName)
            {
                case "ShowAll": break;

                case "AllRows":
                    results = results.Where(x => (x.RowName.Contains(text) || x.RowDesc.Contains(text))).ToList();
                    break;

                default:
                    results = FilterData<Fix_Acc1>.Filter(stringOrNumeric, stringSearch, numericSearch, results, prop, text, between1, between2);
                    break;
            }

            return results.ToList();
        }
        /// <summary>
        /// Proposes a code from the largest RowID across all rows, system-defined included. A
        /// maximum of 15 is raised to 20 and yields 21, a maximum of 60 yields 61, and with no
        /// user-defined rows the method returns 51.
        /// </summary>
        public byte GenerateCode()
        {
            if (_unitOfWork.FixAcc1Repository.Exist(x => x.DefinedBySystem == false))
            {
                byte number = _unitOfWork.FixAcc1Repository.Get().Max(x => x.RowID);
                if (number < 20)
                    number = 20;
                number = (byte)(number + 1);
                return number;
            }
            else
                return 51;
        }
    }
}
