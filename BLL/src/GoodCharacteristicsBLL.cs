/*
 * Keeps characteristic names unique within a good and proposes the next sort index, using the
 * shared UnitOfWork both for the duplicate check and for the Save that follows it.
 */
using DBAL;
using Models;
using System.Linq;

namespace BLL
{
    public class GoodCharacteristicsBLL
    {

        #region Properties
        DBAL.UnitOfWork _unitOfWork;
        #endregion

        public GoodCharacteristicsBLL(DBAL.UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public DBChangesEnum InsertGoodCharacteristics(RS_GoodCharacteristics goodCharacteristics)
        {
            // A name may repeat across goods but not within one good (the same Good_ID).
            var CheakName = _unitOfWork.GoodCharacteristicsRepository.Exist(x => x.Good_ID == goodCharacteristics.Good_ID && x.Characteristic_Name == goodCharacteristics.Characteristic_Name);

            if (CheakName)
            {
                return DBChangesEnum.RepeatName;
            }
            else
            {
                _unitOfWork.GoodCharacteristicsRepository.Insert(goodCharacteristics);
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

        public DBChangesEnum UpdateGood(RS_GoodCharacteristics goodCharacteristics)
        {
            // The row's own RowID is excluded, so it can keep its name; no repository update is
            // called, only Save.
            var UseToUpdate = _unitOfWork.GoodCharacteristicsRepository.Exist(x => x.RowID != goodCharacteristics.RowID && x.Good_ID == goodCharacteristics.Good_ID  && x.Characteristic_Name == goodCharacteristics.Characteristic_Name);
            if (UseToUpdate)
            {
                return DBChangesEnum.RepeatName;
            }
            else if (_unitOfWork.Save())
            {
                return DBChangesEnum.Success;
            }
            else
            {
                return DBChangesEnum.Error;
            }
        }

        public int GetAutoCodeForGoodCharacteristics(long goodId)
        {
            // Max over the nullable SortIndex is null when the good has no characteristics, which
            // gives 1; otherwise the result is the highest index plus one, so indexes 2 and 5 give
            // 6.
            var AutoCode = _unitOfWork.GoodCharacteristicsRepository.Get(x => x.Good_ID == goodId).Max(x => x.SortIndex);
            return AutoCode == null ? 1 : AutoCode.Value + 1;
        }
    }
}
