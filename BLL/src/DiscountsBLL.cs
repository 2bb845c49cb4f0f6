/*
 * Inserts, commits and lists discount rows through the unit of work, copying each stored row into
 * a CofferDiscountsModel for listing.
 */
using System.Collections.Generic;
using DBAL;
using Models;

namespace BLL
{
    public class DiscountsBLL
    {
        private UnitOfWork _unitOfWork;

        public DiscountsBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public DBChangesEnum InsertDiscount(Table_Discount discount)
        {
            // The result reports only whether Save succeeded.
            _unitOfWork.TableDiscountRepository.Insert(discount);
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        public DBChangesEnum UpdateDiscount(Table_Discount discount)
        {
            // The discount argument is not read; this method only commits whatever changes the
            // unit of work already holds.
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        public List<CofferDiscountsModel> GetAllDiscount()
        {
            var list = new List<CofferDiscountsModel>();
            // Every stored discount is copied, with id, price and isactive mapped to RowID, Price
            // and IsActive. An empty table gives an empty list.
            var e = _unitOfWork.TableDiscountRepository.Get();
            foreach (var i in e)
            {
                list.Add(new CofferDiscountsModel
                {
                    RowID = i.id,
                    Price = i.price,
                    IsActive = i.isactive
                });
            }
            return list;
        }

    }
}
