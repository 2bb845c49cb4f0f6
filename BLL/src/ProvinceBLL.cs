/*
 * Returns provinces, either all of them or only those with a given active flag. It filters them in
 * memory by text in name and description, or by a chosen field and string match mode through
 * FilterData.
 */
using DBAL;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BLL
{
    public class ProvinceBLL
    {

        private UnitOfWork _unitOfWork;

        public ProvinceBLL(UnitOfWork unitOfWork)
        {

            this._unitOfWork = unitOfWork;
        }



        public List<Province> GetProvinces(string field, int condition, string text, bool? isActive)
        {

            var provinces = isActive.HasValue ? _unitOfWork.ProvinceRepository.Get(x => x.IsActive == isActive).ToList() :
                _unitOfWork.ProvinceRepository.Get().ToList();



            StringSearch stringSearch = (StringSearch)condition;

            PropertyInfo propInfo = typeof(Province).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // RowDesc is checked for null before Contains, so provinces without a
                    // description can still match by name.
                    provinces = provinces.Where(x => x.RowName.Contains(text) || (x.RowDesc != null && x.RowDesc.Contains(text))).ToList();
                    break;
                default:
                    // The condition serves only as a string search mode, while the numeric mode is
                    // fixed at Equal.
                    provinces = FilterData<Province>.Filter(StringOrNumeric.String, stringSearch, NumericSearch.Equal,
                        provinces, propInfo, text, "", "");
                    break;
            }

            return provinces;

        }


    }
}
