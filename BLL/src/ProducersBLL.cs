/*
 * Manages producer records and returns them as models for searching. Insert and update reject a
 * name already held by another producer with RepeatName, and otherwise report the Save result. The
 * search optionally restricts rows by active flag and projects each entity to a ProducerModel. It
 * then returns every row, matches text in name or description, or passes a named property to the
 * FilterData routine as a string search.
 */
using DBAL;
using Models;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BLL
{
    public class ProducersBLL
    {
        private UnitOfWork _unitOfWork;

        public ProducersBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }


        public DBChangesEnum InsertProducers(Producers producer)
        {
            // Names must be unique across every producer; the comparison is plain equality on
            // RowName.
            if (_unitOfWork.ProducersRepository.Exist(x => x.RowName == producer.RowName))
            {
                return DBChangesEnum.RepeatName;
            }
            else
            {
                _unitOfWork.ProducersRepository.Insert(producer);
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

        public DBChangesEnum UpdateProducers(Producers producer)
        {

            // Excluding the producer's own RowID lets it be saved under its current name.
            if (_unitOfWork.ProducersRepository.Exist(x => x.RowID != producer.RowID && x.RowName == producer.RowName))
            {
                return DBChangesEnum.RepeatName;
            }
            else
            {
                // The producer passed in is not given to the repository; Save writes whatever the
                // unit of work tracks.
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

        public List<ProducerModel> GetProducersByAllConditions(string field, int condition, string text, bool? isActive)
        {
            // The same integer is read both as a string search mode and as a numeric search mode;
            // the call below passes both, together with StringOrNumeric.String.
            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;
            var provider = isActive.HasValue ?
                 _unitOfWork.ProducersRepository.Get(x => x.IsActive == isActive) : _unitOfWork.ProducersRepository.Get();


            // Select is deferred, so the projection and any filter run only when ToList is reached
            // at the end.
            IEnumerable<ProducerModel> producerModels = provider.Select(x => new ProducerModel
            {
                BriefDescription = x.BriefDescription,
                FDateInsert = x.FDateInsert,
                FDateUpdate = x.FDateUpdate,
                FTimeInsert = x.FTimeInsert,
                FTimeUpdate = x.FTimeUpdate,
                FullDescription = x.FullDescription,
                InsertedBy = x.InsertedBy,
                InsertServerDateTime = x.InsertServerDateTime,
                IsActive = x.IsActive,
                RowDesc = x.RowDesc,
                RowID = x.RowID,
                RowName = x.RowName,
                RowUpdateVersion = x.RowUpdateVersion,
                UpdatedBy = x.UpdatedBy,
                UpdateServerDateTime = x.UpdateServerDateTime

            });

            // GetProperty returns null when field names no public property of ProducerModel, as
            // with the special values ShowAll and AllRows, which the switch handles without using
            // propInfo.
            PropertyInfo propInfo = typeof(ProducerModel).GetProperty(field);
            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":
                    // AllRows matches text as a case-sensitive substring of RowName or RowDesc.
                    producerModels = producerModels.Where(x => x.RowName.Contains(text) ||
                                                            x.RowDesc.Contains(text));
                    break;
                default:
                    producerModels = FilterData<ProducerModel>.Filter(StringOrNumeric.String, stringSearch, numericSearch,
                        producerModels, propInfo, text, "", "");
                    break;
            }
            return producerModels.ToList(); ;
        }
    }
}
