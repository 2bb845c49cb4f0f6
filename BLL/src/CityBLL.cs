/*
 * Lists cities for a search grid by loading them through the unit of work, narrowing by active
 * flag, province or county, mapping each to a CityModel and then applying a text filter chosen by
 * column name.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BLL
{
    public class CityBLL
    {
        UnitOfWork _unitOfWork;
        public CityBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public List<CityModel> GetCities(string field, int condition, string text, long provinceId, long countyId, bool? isActive)
        {
            StringSearch stringSearch = (StringSearch)condition;
            List<CityModel> list = new List<CityModel>();
            // A null isActive loads cities in any state.
            IEnumerable<City> query = isActive != null ? _unitOfWork.CityRepository.Get(x => x.IsActive == isActive) : _unitOfWork.CityRepository.Get();
            // County takes priority: provinceId 5 with countyId 0 keeps every city in province 5,
            // while provinceId 5 with countyId 12 keeps only county 12.
            if (provinceId != 0 && countyId == 0)
                query = query.Where(x => x.County.Province_ID == provinceId);
            if (countyId != 0)
                query = query.Where(x => x.County_ID == countyId);
            foreach (City item in query)
            {
                // A city without a county gets empty county and province names and province id 0.
                list.Add(
                    new CityModel()
                    {
                        CityID = item.RowID,
                        CityName = item.RowName,
                        CountyID = item.County_ID,
                        CountyName = item.County != null ? item.County.RowName : "",
                        Description = item.RowDesc,
                        FDateInsert = item.FDateInsert,
                        FDateUpdate = item.FDateUpdate,
                        FTimeInsert = item.FTimeInsert,
                        FTimeUpdate = item.FTimeUpdate,
                        InsertBy = item.InsertedBy,
                        IsActive = item.IsActive,
                        ProvinceID = item.County != null ? item.County.Province_ID : 0,
                        ProvinceName = item.County != null ? item.County.Province.RowName : "",
                        RowUpdateVersion = item.RowUpdateVersion
                    }
                    );
            }
            // GetProperty returns null for names such as ShowAll or AllRows, but prop is used only
            // in the default branch.
            PropertyInfo prop = typeof(CityModel).GetProperty(field);

            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // A city with a null Description does not match on that column.
                    list = list.Where(x => x.CityName.Contains(text) || x.CountyName.Contains(text) || x.ProvinceName.Contains(text) || (x.Description != null && x.Description.Contains(text))).ToList();
                    break;
                default:
                    // Any other field is treated as a string property of CityModel, matched
                    // against text in the way condition selects.
                    list = FilterData<CityModel>.Filter(StringOrNumeric.String, stringSearch, NumericSearch.Equal, list, prop, text, "", "", null, null);
                    break;
            }

            return list;
        }

    }
}
