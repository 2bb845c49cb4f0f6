/*
 * Builds the rows of a good's sale-price grid from the unit of work's SalePriceType and
 * GoodSalePrice repositories. GetGoodSalePriceForGrid fills a list the caller supplies with one
 * row per sale price type, and only when that list is empty. GetGoodSalePriceForGrid2 maps the
 * stored price rows directly and filters them afterwards.
 */
using DBAL;
using Models;
using System.Collections.Generic;
using System.Linq;

namespace BLL
{
    public class GoodSalePriceBLL
    {
        #region Properties and Ctor

        private UnitOfWork _unitOfWork;

        public GoodSalePriceBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        #endregion

        #region Public Method
        public List<GoodSalePriceModel> GetGoodSalePriceForGrid(long goodId, List<GoodSalePriceModel> list)
        {
            // A list that already holds rows comes back unchanged, so calling this again does not
            // add a second set of rows.
            if (list.Count == 0)
            {
                IEnumerable<SalePriceType> typeOfPrice = _unitOfWork.SalePriceTypeRepository.Get();

                foreach (SalePriceType one in typeOfPrice)
                {
                    // Only the first stored price for this type and good is used. When there is
                    // none, the else branch adds a zero-priced row with IDGoodPrice 0, so each
                    // price type still gets a row.
                    GoodSalePrice goodSalePrice = _unitOfWork.GoodSalePriceRepository.Get(x => x.SalePriceType_ID == one.RowID && x.Good_ID == goodId).FirstOrDefault();

                    if (goodSalePrice != null)
                    {
                        list.Add(new GoodSalePriceModel
                        {
                            Description = goodSalePrice.RowDesc,
                            IDGoodPrice = goodSalePrice.RowID,
                            IDSalePrice = one.RowID,
                            SalePrice = goodSalePrice.SalePrice,
                            TypeOfSalePrice = one.RowName,
                            ConsumerPrice = goodSalePrice.ConsumerPrice
                        });
                    }
                    else
                    {
                        list.Add(new GoodSalePriceModel
                        {
                            Description = "",
                            IDGoodPrice = 0,
                            IDSalePrice = one.RowID,
                            SalePrice = 0,
                            TypeOfSalePrice = one.RowName,
                            ConsumerPrice = 0
                        });
                    }

                }

                return list;
            }
            else
            {
                return list;
            }
        }

        public List<GoodSalePriceModel> GetGoodSalePriceForGrid2(long Goodid)
        {
            // Every stored price row is projected first, and then only those whose IDGoodPrice
            // equals Goodid are kept. IDGoodPrice is filled from Good_ID here, not from the price
            // row's id, and IDSalePrice gets the price row's RowID. ConsumerPrice is left unset.
            List<GoodSalePriceModel> list = _unitOfWork.GoodSalePriceRepository
                .Get().Select(x => new GoodSalePriceModel
                {
                    IDSalePrice = x.RowID,
                    IDGoodPrice = x.Good_ID,
                    TypeOfSalePrice = x.SalePriceType.RowName,
                    Description = x.RowDesc,
                    SalePrice = x.SalePrice
                }).Where(x => x.IDGoodPrice == Goodid).ToList();

            return list;
        }

        #endregion
    }
}
