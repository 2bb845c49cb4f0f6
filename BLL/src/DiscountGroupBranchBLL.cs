/*
 * Manages discount groups that belong to a branch, and the goods list with per-good discounts
 * attached to each group, all through the shared unit of work. Group names are checked for
 * duplicates before insert or update, and results are reported as DBChangesEnum values. A group's
 * goods are replaced as a whole: saving deletes every stored row for the group and inserts the
 * given list. Reading them back rebuilds each good through GoodBLL and lays the stored discount
 * over it.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace BLL
{
    public class DiscountGroupBranchBLL
    {
        UnitOfWork _unitOfWork;
        public DiscountGroupBranchBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        public DBChangesEnum InsertDiscountGroupBranch(DiscountGroupBranch discountGroupBranch)
        {
            // The name check is not limited to a branch, so two branches cannot use the same group
            // name.
            if (_unitOfWork.DiscountGroupBranchRepository.Exist(x => x.RowName == discountGroupBranch.RowName))
                return DBChangesEnum.RepeatName;
            // A new Guid is assigned on every insert, replacing any value the caller set.
            discountGroupBranch.UniqueIdentifierValue = Guid.NewGuid();
            _unitOfWork.DiscountGroupBranchRepository.Insert(discountGroupBranch);            
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        public DBChangesEnum UpdateDiscountGroupBranch(DiscountGroupBranch discountGroupBranch)
        {
            // The group's own row is excluded, so keeping its current name is allowed.
            if (_unitOfWork.DiscountGroupBranchRepository.Exist(x => x.RowID != discountGroupBranch.RowID && x.RowName == discountGroupBranch.RowName))
                return DBChangesEnum.RepeatName;
            // The entity itself is not passed to the repository here; the method checks the name
            // and calls Save.
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        public List<DiscountGroupBranchModel> GetDiscountGroupBranches(string field, int condition, string text, int branchId, bool? isActive)
        {
            StringSearch stringSearch = (StringSearch)condition;
            IEnumerable<DiscountGroupBranch> query;
            // A null isActive or a zero branchId means no filter on that column; for example
            // isActive true with branchId 0 returns the active groups of every branch.
            if (isActive != null && branchId != 0)
                query = _unitOfWork.DiscountGroupBranchRepository.Get(x => x.IsActive == isActive && x.Branch_ID == branchId);
            else if (isActive != null && branchId == 0)
                query = _unitOfWork.DiscountGroupBranchRepository.Get(x => x.IsActive == isActive);
            else if (isActive == null && branchId != 0)
                query = _unitOfWork.DiscountGroupBranchRepository.Get(x => x.Branch_ID == branchId);
            else
                query = _unitOfWork.DiscountGroupBranchRepository.Get();

            List<DiscountGroupBranchModel> list = new List<DiscountGroupBranchModel>();
            foreach (var item in query)
            {
                list.Add(new DiscountGroupBranchModel()
                {                    
                    ID=item.RowID,
                    DiscountGroupName=item.RowName,
                    Description=item.RowDesc,
                    BranchID=item.Branch_ID,
                    BranchName=item.Branch.RowName,
                    IsActive=item.IsActive
                });
            }
            PropertyInfo prop = typeof(DiscountGroupBranchModel).GetProperty(field);

            switch (field)
            {
                case "ShowAll":
                    break;
                case "AllRows":                    
                    list = list.Where(x => x.DiscountGroupName.Contains(text) || x.Description.Contains(text)).ToList();
                    break;
                default:
                    list = FilterData<DiscountGroupBranchModel>.Filter(StringOrNumeric.String, stringSearch, NumericSearch.Equal, list, prop, text, "", "", null, null);
                    break;
            }

            var dt = list.ToList();
            return dt;
        }

        /// <summary>
        /// Prices come from the good's row for its default measure unit when one exists, otherwise
        /// from the good itself. Index continues the grid list: with indexes 1, 2 and 5 already
        /// present the new good gets 6, and an empty list gives 1.
        /// </summary>
        public GoodModel GetGoodForGrids(int goodId, List<GoodModel> list)
        {            
            var good = _unitOfWork.GoodRepository.GetById(goodId);
            var goodPrice = _unitOfWork.GoodMeasureUnitRepository.Get(x => x.Good_ID == goodId && x.MeasureUnit_ID == good.Default_MeasureUnit_ID).FirstOrDefault();
            decimal salePrice = goodPrice?.SalePrice ?? good.SalePrice;
            decimal purchasePrice = goodPrice?.PurchasePrice ?? good.PurchasePrice;

            return new GoodModel()
            {
                ID = good.RowID,
                ProductBarcode = good.RowCode,
                ProductName = good.RowName,
                SmallestUnit = good.MeasureUnit?.RowName ?? "",
                MainUnitID = good.MeasureUnit?.RowID,
                DefaultUnit = good.MeasureUnit1?.RowName ?? "",
                DefaultUnitID = good.MeasureUnit1?.RowID,
                PurchasePrice = purchasePrice,
                SalePrice = salePrice,
                DiscountPercent = 0,
                DiscountAmount = 0,
                SellUnitPrice = goodPrice?.SalePrice ?? good.SalePrice,
                Index = list.Any() ? list.Max(x => x.Index) + 1 : 1,
                UnitPrice = salePrice,
                ConsumerPrice = good.ConsumerPrice

            };
        }

        public DBChangesEnum InsertDiscountGroupBranchGoods(int discountGroupBranchId, List<GoodModel> goodList)
        {
            // Deletes and inserts go through the same single Save call; an empty goodList just
            // clears the group.
            if (_unitOfWork.DiscountGroupBranchGoodsRepository.Exist(x => x.DiscountGroupBranch_ID == discountGroupBranchId))
            {
                var query = _unitOfWork.DiscountGroupBranchGoodsRepository.Get(x => x.DiscountGroupBranch_ID == discountGroupBranchId);
                _unitOfWork.DiscountGroupBranchGoodsRepository.DeleteRange(query);
            }
            foreach (var item in goodList)
            {
                _unitOfWork.DiscountGroupBranchGoodsRepository.Insert(new DiscountGroupBranchGoods()
                {
                    GoodID=(int)item.ID,
                    DiscountPercent=item.DiscountPercent,
                    DiscountPrice=item.DiscountAmount,
                    DiscountGroupBranch_ID=discountGroupBranchId
                });
            }
            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;
        }

        public List<GoodModel> GetDiscountGroupBranchGoods(int discountGroupBranchId,int branchId)
        {
            
            var goodList = new List<GoodModel>();
            var goodBLL = new GoodBLL(_unitOfWork);
            var query = _unitOfWork.DiscountGroupBranchGoodsRepository.Get(x => x.DiscountGroupBranch_ID == discountGroupBranchId);
            foreach (var item in query)
            {
                var entity=goodBLL.GetGoodForFactorsGrid(item.GoodID, true,goodList,branchId);
                // The stored discount overrides the discount values the entity came back with.
                entity.DiscountPercent = item.DiscountPercent;
                entity.DiscountAmount = item.DiscountPrice ?? 0;
                // NewSalePrice subtracts only the fixed amount: UnitPrice 1000 with DiscountPrice
                // 150 gives 850, and a null DiscountPrice leaves 1000; DiscountPercent is not
                // applied here.
                entity.NewSalePrice = entity.UnitPrice.Value - (!item.DiscountPrice.HasValue ? 0 : item.DiscountPrice.Value);
                goodList.Add(entity);
            }
            return goodList;
        }
    }
}
