/*
 * System (workstation) business logic over a shared UnitOfWork. Insert and update check that no
 * other system uses the same name and return RepeatName when one does. This class itself calls no
 * Save. The grid search loads systems for one branch or for all of them, optionally only active or
 * inactive ones. It maps them to SystemsModel and filters by field.
 */
using DBAL;
using Models;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BLL
{
    public class SystemsBLL
    {
        private UnitOfWork _unitOfWork;

        public SystemsBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public DBChangesEnum InsertSystems(Systems systems)
        {
            // The name is checked against systems in every branch.
            if (_unitOfWork.SystemRepository.Exist(x => x.RowName == systems.RowName))
                return DBChangesEnum.RepeatName;
            else
            {
                // Returns Success right after the repository Insert, with no Save in this method.
                _unitOfWork.SystemRepository.Insert(systems);
                return DBChangesEnum.Success;
            }
        }

        public DBChangesEnum UpdateSystems(Systems systems)
        {
            // The own row is excluded from the name check; nothing else is written here.
            if (_unitOfWork.SystemRepository.Exist(x=>x.RowID != systems.RowID && x.RowName == systems.RowName))
                return DBChangesEnum.RepeatName;
            else
                return DBChangesEnum.Success;
        }

        public List<SystemsModel> GetSystemsForGrid(string field,int condition, string text, int branchID, bool? isActive)
        {
            // The condition integer is cast to both search enums; the Filter call below passes
            // StringOrNumeric.String.
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;
            List<SystemsModel> systems = new List<SystemsModel>();
            // A branchID of 0 means all branches; any other value keeps only that branch's
            // systems.
            System.Collections.Generic.IEnumerable<Systems> systemsDAL = 
                            branchID == 0 ? 
                            _unitOfWork.SystemRepository.Get() :
                            _unitOfWork.SystemRepository.Get(x =>x.Branch_ID == branchID);
            // The active filter is applied after the branch choice, so both can narrow the rows
            // together.
            if (isActive != null)
                systemsDAL = systemsDAL.Where(x => x.IsActive == isActive);
            foreach (Systems bsu in systemsDAL)
            {
                systems.Add(new SystemsModel()
                {
                    RowID = bsu.RowID,
                    RowName = bsu.RowName,
                    RowIP = bsu.RowIP,
                    MacAddress = bsu.MacAddress,
                    Serial = bsu.Serial,
                    IsActive = bsu.IsActive,

                });
            }
            PropertyInfo column = typeof(SystemsModel).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // A null RowIP, MacAddress or Serial is treated as not matching during the AllRows
                    // search.
                    systems = systems.Where(x => x.RowName.Contains(text) ||
                    (x.RowIP != null && x.RowIP.Contains(text)) ||
                    (x.MacAddress != null && x.MacAddress.Contains(text)) ||
                    (x.Serial != null && x.Serial.Contains(text))
                    ).ToList();
                    break;
                default:
                    // The default branch filters on the property named by field.
                    systems = FilterData<SystemsModel>.Filter(StringOrNumeric.String, stringSearch, numericSearch, systems, column, text, "", "", null, null);
                    break;
            }
            // ToList returns a new list.
            return systems.ToList();
        }
    }
}
