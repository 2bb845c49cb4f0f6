/*
 * Builds GoodModel rows from proforma detail lines in one of two ways. For editing, it copies the
 * stored line values as they are. When a proforma is turned into a document, it rebuilds the rows
 * from current good and unit data. The edit path works on lines the caller already holds, while
 * the conversion path reads lines, goods and unit rows through the shared UnitOfWork. In
 * conversion, a sale recomputes price, discount, tax and line total, while a purchase keeps the
 * line's stored total.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BLL
{
    public class ProformaDBLL
    {
        private UnitOfWork _unitOfWork;

        public ProformaDBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        /// <summary>
        /// Maps each line one to one, in input order, and an empty input gives an empty list. Each
        /// line must come with its Good, Good.MeasureUnit, MeasureUnit and ProformaH loaded, since
        /// a null in any of them throws NullReferenceException.
        /// </summary>
        public List<GoodModel> GetProformaDForEdit(List<ProformaD> proformaDs)
        {
            var list = new List<GoodModel>();

            foreach (var item in proformaDs)
            {
                // Amount takes InputValue when the header's Fix_WhDocType2_ID is 1 and OutputValue
                // for any other value. SumTotalPrice and the discount and tax fields are the
                // line's stored values, not recomputed.
                list.Add(new GoodModel
                {
                    ID = item.Good_ID,
                    ProductBarcode = item.Good.RowCode,
                    ProductName = item.Good.RowName,
                    SmallestUnit = item.Good.MeasureUnit.RowName,
                    MainUnitID = item.Good.MeasureUnit.RowID,
                    DefaultUnit = item.MeasureUnit.RowName,
                    DefaultUnitID = item.MeasureUnit_ID,
                    UnitPrice = item.UnitPrice,
                    OrderPoint = item.Good.OrderPoint,
                    Description = item.RowDesc,
                    SumTotalPrice = item.QuantityInUnitPrice,
                    DiscountPercent = item.DiscountPercent,
                    DiscountAmount = item.DiscountPrice,
                    TaxPercent = item.TaxPercent,
                    TaxAmount = item.TaxPrice,
                    Amount = item.ProformaH.Fix_WhDocType2_ID == 1 ? (item.InputValue) : (item.OutputValue),
                    Serial = "",
                });
            }

            var result = list.ToList();
            return result;
        }

        /// <summary>
        /// isForSell selects the sale rules. The list parameter is read only for its largest Index,
        /// so the new rows continue the caller's numbering.
        /// </summary>
        public List<GoodModel> ConvertPreFactorToFactor(int proformaHID, bool isForSell, List<GoodModel> list)
        {
            var goodModels = new List<GoodModel>();

            // Each detail line of the header gives at most one output row, in the order the
            // repository returns them.
            var proformaDList = _unitOfWork.ProformaDRepository.Get(x => x.ProformaH_ID == proformaHID);
            foreach (var item in proformaDList)
            {
                var good = _unitOfWork.GoodRepository.GetById(item.Good_ID);

                // Holds all unit rows of the good, which are used below to find the price and
                // ratio of the line's own unit.
                var measureUnitGoods = _unitOfWork.GoodMeasureUnitRepository.Get(x => x.Good_ID == item.Good_ID);

                // This row, for the good's default unit, supplies the purchase and sale prices
                // when the default unit is not the main unit.
                var goodMeasureUnit = _unitOfWork.GoodMeasureUnitRepository
                   .Get(x => x.Good_ID == item.Good_ID && x.MeasureUnit_ID == good.Default_MeasureUnit_ID)
                   .FirstOrDefault();

                decimal salePrice = good.Main_MeasureUnit_ID == good.Default_MeasureUnit_ID ? good.SalePrice : goodMeasureUnit.SalePrice;

                // For a sale, a good in a discount group (or in a tax group, on the next line)
                // takes the group's percent. Otherwise the percent stored on the line is used.
                double percent = good.DiscountGroupGood_ID != null && isForSell ? good.DiscountGroupGood.DiscountPercent : (double)item.DiscountPercent;
                double taxpercent = good.TaxGroupGood_ID != null && isForSell ? good.TaxGroupGood.TaxPercent : (double)item.TaxPercent;
                // For a sale with no discount group, the good's fixed DiscountPrice (none is 0) is
                // used. Otherwise it is a percent of salePrice: 200 at 10% gives 20.
                var discount = isForSell && good.DiscountGroupGood_ID == null ? good.DiscountPrice ?? 0 : salePrice * ((decimal)percent / 100);
                var discountedPrice = salePrice - discount;
                var taxRate = ((decimal)taxpercent) / 100;
                // Tax is charged after the discount: (200 - 20) at 9% gives 16.2, so SumTotalPrice
                // is 196.2 for each unit of the line's quantity.
                var tax = discountedPrice * taxRate;

                // DiscountAmount, TaxAmount, DiscountPrice and UnitPrice still carry the line's
                // stored values. Only SalePrice and, for a sale, SumTotalPrice use the figures
                // computed above.
                if (good != null)
                {
                    // For a sale, SumTotalPrice is the per-unit total times OutputValue, so 196.2
                    // times 3 gives 588.6. SellUnitPrice and TransformRatio follow the line's own
                    // unit: the main unit gives the good's SalePrice and a ratio of 1. Any other
                    // unit takes both from its matching unit row, or their type's default when
                    // none matches. For Index, goodModels.Count is read before each Add. With a
                    // caller maximum of 5, rows get 6, then 7, and so on; an empty list starts at
                    // 1.
                    goodModels.Add(new GoodModel
                    {
                        ID = good.RowID,
                        ProductBarcode = good.RowCode,
                        ProductName = good.RowName,
                        SmallestUnit = good.Fix_GoodType_ID == 1 ? good.MeasureUnit.RowName : "",
                        MainUnitID = good.Fix_GoodType_ID == 1 ? good.MeasureUnit.RowID : (int?)null,
                        DefaultUnit = item.MeasureUnit1 != null ? item.MeasureUnit1.RowName : "",
                        DefaultUnitID = item.MeasureUnit1 != null ? item.MeasureUnit_ID : (int?)null,
                        PurchasePrice = good.Main_MeasureUnit_ID == good.Default_MeasureUnit_ID ? good.PurchasePrice : goodMeasureUnit.PurchasePrice,
                        SalePrice = salePrice,
                        InterestRate = good.InterestRate,
                        ConsumerPrice = good.ConsumerPrice,
                        OrderPoint = good.OrderPoint,
                        LatinProductName = good.RowNameEN,
                        ProductNickName = good.RowNameAlias,
                        FirstStock = good.FirstStock,
                        DiscountPrice = item.DiscountPrice,
                        DateInsert = good.FDate,
                        Description = item.RowDesc,
                        IsHasSize = good.IsHasSize,
                        IsActive = good.IsActive,
                        MDate = good.MDate,
                        SumTotalPrice = !isForSell ? item.TotalPrice : (((salePrice - discount) + tax)) * (decimal)item.OutputValue,
                        Fix_GoodType_ID = good.Fix_GoodType_ID,
                        DiscountPercent = item.DiscountPercent,
                        DiscountAmount = item.DiscountPrice,
                        TaxPercent = item.TaxPercent,
                        TaxAmount = item.TaxPrice,
                        Amount = isForSell ? (item.OutputValue) : (item.InputValue),
                        Serial = "",
                        SellUnitPrice = good.Main_MeasureUnit_ID == item.MeasureUnit_ID ? good.SalePrice : measureUnitGoods.Where(x => x.MeasureUnit_ID == item.MeasureUnit_ID).Select(x => x.SalePrice).FirstOrDefault(),
                        Index = (list.Any() ? list.Max(x => x.Index) : 0) + goodModels.Count + 1,
                        UnitPrice = item.UnitPrice,
                        TransformRatio = good.Main_MeasureUnit_ID == item.MeasureUnit_ID ? 1 : measureUnitGoods.Where(x => x.MeasureUnit_ID == item.MeasureUnit_ID).Select(x => x.TransformRatio).FirstOrDefault()
                    });
                }
            }
            var result = goodModels.ToList();
            return result;
        }
    }
}
