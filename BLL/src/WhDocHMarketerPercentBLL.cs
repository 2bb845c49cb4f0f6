/*
 * Reads the marketer-percent rows of one stock document into WhDocHMarketerPercentModel objects
 * for the edit screen, using the unit of work passed to the constructor.
 */
using System.Collections.Generic;
using System.Data.Entity;
using Models;
using DBAL;

namespace BLL
{
    public class WhDocHMarketerPercentBLL
    {
        private UnitOfWork _unitOfWork;
        public WhDocHMarketerPercentBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        public List<Models.WhDocHMarketerPercentModel> GetWhDocHMarketerPercentForEdit(int whDochId)
        {
            List<Models.WhDocHMarketerPercentModel> list = new List<Models.WhDocHMarketerPercentModel>();
            var whDocHMarketerPercents = _unitOfWork.WhDocHMarketerPercentRepository.Get(where: x => x.WhDocH_ID == whDochId);
            foreach (var item in whDocHMarketerPercents)
            {
                // Person, the type ID, PercentPrice and MarketerPercent must be set on every row,
                // since they are read directly, by cast or through .Value. Only the type and
                // criterion names may be missing, and then they come out null.
                list.Add(new Models.WhDocHMarketerPercentModel()
                {
                    ID = item.RowID,
                    PersonID = item.Person_ID,
                    PersonName = item.Person.RowName,
                    MarketerPercentTypeID = (int)item.Fix_MarketerPercentType_ID,
                    MarketerPercentType = item.Fix_MarketerPercentType?.RowName,
                    MarketerPercentCriterianID = item.Fix_MarketerPriceCriterionType_ID,
                    MarketerPercentCriterian = item.Fix_MarketerPriceCriterionType?.RowName,
                    PercentPrice = item.PercentPrice.Value,
                    MarketerPercent = (double)item.MarketerPercent.Value,
                    Description = item.RowDesc
                });
            }

            return list;
        }
    }
}
