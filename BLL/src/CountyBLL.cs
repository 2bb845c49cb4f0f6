/*
 * Lists counties for a search grid, optionally narrowed to one active state and one province, maps
 * each to a CountyModel and filters by the chosen column.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BLL
{
    public class CountyBLL
    {
        UnitOfWork _unitOfWork;
        public CountyBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        public List<CountyModel> GetCounties(string field,int condition,long provinceID, string text,bool? isActive)
        {
            StringSearch stringSearch = (StringSearch)condition;
            List<CountyModel> list = new List<CountyModel>();
            // A null isActive loads counties in any state; a provinceID of 0 keeps all provinces.
            IEnumerable<County> query = isActive!=null ? _unitOfWork.CountyRepository.Get(x => x.IsActive == isActive): _unitOfWork.CountyRepository.Get();
            if (provinceID != 0)
                query = query.Where(x => x.Province_ID == provinceID);
            foreach(County item in query)
            {
                // A county with no province gets an empty ProvinceName, so the AllRows search can
                // call Contains on it.
                list.Add(new CountyModel {
                    CountyName=item.RowName,
                    CountyID=item.RowID,
                    ProvinceName=item.Province?.RowName ?? "",
                    Description=item.RowDesc,
                    IsActive=item.IsActive,
                    InsertedBy=item.InsertedBy
                });
            }
            // The property and the StringSearch cast from condition are used only when field names
            // a CountyModel property rather than ShowAll or AllRows.
            PropertyInfo prop = typeof(CountyModel).GetProperty(field);

            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // A county with a null Description does not match on that column.
                    list = list.Where(x => x.CountyName.Contains(text) || x.ProvinceName.Contains(text) || (x.Description != null && x.Description.Contains(text))).ToList();
                    break;
                default:
                    list = FilterData<CountyModel>.Filter(StringOrNumeric.String, stringSearch, NumericSearch.Equal, list, prop, text, "", "", null, null);
                    break;
            }

            return list;

        }
    }
}
