/*
 * Stores and lists the per-goods discount rows of a person discount group through a unit of work
 * supplied by the caller. Insert and update stamp a fresh GUID on the row and map the unit of
 * work's Save result to Success or Error. The grid query loads the group's rows, either all of
 * them or only those with a given active flag. It flattens each row into a model that carries the
 * good's code and name. It then narrows that in-memory list by a field selector and a match mode,
 * using values parsed from the search box inputs.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace BLL
{
   public   class DiscountGroupPersonGoodsBLL
    {

        /// <summary>
        /// Supplied by the caller and used both for repository access and for the Save that commits
        /// the change.
        /// </summary>
        private UnitOfWork _unitOfWork;
        public DiscountGroupPersonGoodsBLL(UnitOfWork unitOfWork)
        {

            _unitOfWork = unitOfWork;
        }

        public DBChangesEnum InsertDiscountGroupPersonGoods(DiscountGroupPersonGoods discountGroupPersonGoods)
        {
            // A new GUID is assigned before the insert, overwriting any value the caller had set.
            discountGroupPersonGoods.UniqueIdentifierValue = Guid.NewGuid();
            _unitOfWork.DiscountGroupPersonGoodsRepository.Insert(discountGroupPersonGoods);
            // A false result from Save becomes DBChangesEnum.Error; nothing is retried.
            if (_unitOfWork.Save())
            {
                return DBChangesEnum.Success;
            }
            else
            {
                return DBChangesEnum.Error;
            }
        }

        /// <summary>
        /// Only the GUID is changed here before Save is called; the entity is not handed to the
        /// repository, so its edits are written only if the unit of work already tracks it.
        /// </summary>
        public DBChangesEnum UpdateDiscountGroupPersonGoods(DiscountGroupPersonGoods discountGroupPersonGoods)
        {
            // Every update replaces the GUID, so the value changes each time the row is saved
            // through this method.
            discountGroupPersonGoods.UniqueIdentifierValue = Guid.NewGuid();
            if (_unitOfWork.Save())
            {
                return DBChangesEnum.Success;
            }
            else
            {
                return DBChangesEnum.Error;
            }
        }


        /// <summary>
        /// condition1 picks the field: 1 any field, 2 goods code, 3 goods name, 4 discount percent,
        /// 5 discount price, 6 description, and any other value returns the list unfiltered.
        /// condition2 picks the match mode; text drives matching and single-value comparisons, and
        /// txtBetween1 and txtBetween2 bound the range mode.
        /// </summary>
        public List<DiscountGroupPersonGoodsModel> GetGroupPersonGoodsForGrids(int condition1, int condition2, string text,
               string txtBetween1, string txtBetween2, bool? isActive, int personDiscountGroupID)
        {

            // These hold the numeric forms of the three inputs; a value that fails to parse stays
            // 0.
            double num, betweenNum1, betweenNum2;
            List<DiscountGroupPersonGoodsModel> discountGroupPersonGoodsModels = new List<DiscountGroupPersonGoodsModel>();

            // A null isActive keeps active and inactive rows alike, while a value keeps only rows
            // with that flag; both branches restrict to the given group.
            var discountGroupPersonGoodstemp = isActive.HasValue ? _unitOfWork.DiscountGroupPersonGoodsRepository.Get(x => x.IsActive == isActive && x.DiscountGroupPerson_ID == personDiscountGroupID) :
                 _unitOfWork.DiscountGroupPersonGoodsRepository.Get(x => x.DiscountGroupPerson_ID == personDiscountGroupID);

            // GoodCode and GoodName are read through the Good navigation of each row.
            foreach (DBAL.DiscountGroupPersonGoods discountGroupPersonGoods in discountGroupPersonGoodstemp)
            {
                // Description turns null into an empty string, so the later Contains, StartsWith
                // and equality filters on it never run on a null.
                discountGroupPersonGoodsModels.Add(new DiscountGroupPersonGoodsModel()
                {
                    RowID = discountGroupPersonGoods.RowID,
                    GoodCode = discountGroupPersonGoods.Good.RowCode,
                    GoodName = discountGroupPersonGoods.Good.RowName,
                    DiscountPercent = discountGroupPersonGoods.DiscountPercent,
                    DiscountPrice = discountGroupPersonGoods.DiscountPrice,

                    Description = discountGroupPersonGoods.RowDesc ?? "",
                    IsActive = discountGroupPersonGoods.IsActive,
                });
            }

            // The inputs pass through Tools.CurrencyToString before parsing, and a failed TryParse
            // leaves 0, so a non-numeric search text still matches rows whose percent or price is
            // 0 in the numeric comparisons.
            double.TryParse(Tools.CurrencyToString(text), out num);
            double.TryParse(Tools.CurrencyToString(txtBetween1), out betweenNum1);
            double.TryParse(Tools.CurrencyToString(txtBetween2), out betweenNum2);

            switch (condition1)
            {

                case 1:
                    // Any-field search matches text as a case-sensitive substring of code, name or
                    // description, and its parsed number for equality with percent or price.
                    // Example: text "15" keeps a row with code "A150" and also a row with
                    // DiscountPercent 15.
                    discountGroupPersonGoodsModels = discountGroupPersonGoodsModels.Where(x =>

                        x.GoodCode.Contains(text) || x.GoodName.Contains(text) || x.DiscountPercent == num ||
                        x.DiscountPrice == (decimal)num || x.Description.Contains(text)).ToList();
                    break;


                case 2:
                    // String modes are 0 and 2 for contains, 1 for starts with, 3 for exact match
                    // and 4 for does not contain; any other condition2 leaves the list unfiltered.
                    // The name and description fields below use the same mapping.
                    switch (condition2)
                    {
                        case 0:
                        case 2:
                            discountGroupPersonGoodsModels = discountGroupPersonGoodsModels.Where(x => x.GoodCode.Contains(text))
                               .ToList();
                            break;
                        case 1:
                            discountGroupPersonGoodsModels = discountGroupPersonGoodsModels.Where(x => x.GoodCode.StartsWith(text))
                                .ToList();
                            break;
                        case 3:
                            discountGroupPersonGoodsModels = discountGroupPersonGoodsModels.Where(x => x.GoodCode == text)
                               .ToList();
                            break;
                        case 4:
                            // With an empty text, Contains is true for every row, so this mode
                            // then returns nothing.
                            discountGroupPersonGoodsModels = discountGroupPersonGoodsModels.Where(x => !x.GoodCode.Contains(text))
                                .ToList();
                            break;

                    }
                    break;

                case 3:
                    switch (condition2)
                    {
                        case 0:
                        case 2:
                            discountGroupPersonGoodsModels = discountGroupPersonGoodsModels.Where(x => x.GoodName.Contains(text))
                               .ToList();
                            break;
                        case 1:
                            discountGroupPersonGoodsModels = discountGroupPersonGoodsModels.Where(x => x.GoodName.StartsWith(text))
                               .ToList();
                            break;
                        case 3:
                            discountGroupPersonGoodsModels = discountGroupPersonGoodsModels.Where(x => x.GoodName == text)
                              .ToList();
                            break;
                        case 4:
                            discountGroupPersonGoodsModels = discountGroupPersonGoodsModels.Where(x => !x.GoodName.Contains(text))
                               .ToList();
                            break;

                    }
                    break;

                case 4:
                    // Numeric modes are 0 equal, 1 greater than, 2 less than and 3 inclusive range
                    // from betweenNum1 to betweenNum2; other values leave the list as it is.
                    switch (condition2)
                    {
                        case 0:
                            discountGroupPersonGoodsModels = discountGroupPersonGoodsModels.Where(x => x.DiscountPercent == num)
                              .ToList();
                            break;
                        case 1:
                            discountGroupPersonGoodsModels = discountGroupPersonGoodsModels.Where(x => x.DiscountPercent > num)
                              .ToList();
                            break;
                        case 2:
                            discountGroupPersonGoodsModels = discountGroupPersonGoodsModels.Where(x => x.DiscountPercent < num)
                              .ToList();
                            break;
                        case 3:
                            // Example: bounds "10" and "20" keep percents 10, 15 and 20 and drop
                            // 25; if the first bound exceeds the second, no row passes.
                            discountGroupPersonGoodsModels = discountGroupPersonGoodsModels.Where(x =>
                                        x.DiscountPercent >= betweenNum1 && x.DiscountPercent <= betweenNum2).ToList();
                            break;
                    }
                    break;

                case 5:
                    switch (condition2)
                    {
                        case 0:
                            // DiscountPrice is a decimal, so the parsed double is cast to decimal
                            // for each comparison.
                            discountGroupPersonGoodsModels = discountGroupPersonGoodsModels.Where(x => x.DiscountPrice == (decimal)num)
                            .ToList();
                            break;
                        case 1:
                            discountGroupPersonGoodsModels = discountGroupPersonGoodsModels.Where(x => x.DiscountPrice > (decimal)num)
                              .ToList();
                            break;
                        case 2:
                            discountGroupPersonGoodsModels = discountGroupPersonGoodsModels.Where(x => x.DiscountPrice < (decimal)num)
                              .ToList();
                            break;
                        case 3:
                            discountGroupPersonGoodsModels = discountGroupPersonGoodsModels.Where(x =>
                                x.DiscountPrice >= (decimal)(betweenNum1) && x.DiscountPrice <= (decimal)(betweenNum2)).ToList();
                            break;
                    }
                    break;

                case 6:
                    switch (condition2)
                    {
                        case 0:
                        case 2:
                            discountGroupPersonGoodsModels = discountGroupPersonGoodsModels.Where(x => x.Description.Contains(text))
                               .ToList();
                            break;
                        case 1:
                            discountGroupPersonGoodsModels = discountGroupPersonGoodsModels.Where(x => x.Description.StartsWith(text))
                                 .ToList();
                            break;
                        case 3:
                            discountGroupPersonGoodsModels = discountGroupPersonGoodsModels.Where(x => x.Description == text)
                                .ToList();
                            break;
                        case 4:
                            discountGroupPersonGoodsModels = discountGroupPersonGoodsModels.Where(x => !x.Description.Contains(text))
                                .ToList();
                            break;
                    }
                    break;
            }

            return discountGroupPersonGoodsModels;


        }
    }
}
