/*
 * Quartz job that pulls price changes from a remote service and applies them to local goods.
 * Execute first checks the shared Variable.locksgood flag so overlapping runs skip. It sends the
 * highest local revision of each change table, then receives new purchase-price and sale-price
 * rows. It applies purchase changes first, then sale changes. Each update method inserts only rows
 * whose RowID is not stored yet, keeps the last new price per good, then writes those prices onto
 * the goods. A single UnitOfWork per instance serves the queries, inserts and saves, while the
 * HttpClient is static and shared by every instance.
 */
using Melrefen.Properties;
using DBAL;
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Quartz;
using System.Collections.Generic;

namespace Melrefen.Class
{
    public class GoodSync : IJob
    {
        private DBAL.UnitOfWork units = new DBAL.UnitOfWork();
        private static readonly HttpClient client = new HttpClient();

        /// <summary>
        /// Runs synchronously, blocking on each HTTP call, and always returns a completed task,
        /// even when the run is skipped or fails.
        /// </summary>
        public Task Execute(IJobExecutionContext context)
        {
            if (!Variable.locksgood)
            {
                Variable.locksgood = true;
                try
                {
                    // isnull(...,1) makes an empty table report revision 1, and both revisions are
                    // sent as strings.
                    GoodPricereversion it = new GoodPricereversion()
                    {
                        purchaseprice = Convert.ToString(units.GoodPurchasePriceChangesRepository.GetLongScalar("select isnull(max(Reversion),1) from GoodPurchasePriceChanges")),
                        saleprice = Convert.ToString(units.ChangePriceRepository.GetLongScalar("select isnull(max(Reversion),1) from ChangePrice")),
                    };
                    // A failed post or read surfaces from Wait as an exception, which lands in the
                    // catch below; that catch clears the flag, so the next trigger can run again.
                    var stateUpdateTask = client.PostAsJsonAsync(Settings.Default.OfflineUrl + "getprices", it);
                    stateUpdateTask.Wait();
                    var response = stateUpdateTask.Result;
                    // On a non-success status nothing is applied, and the flag is still cleared
                    // below.
                    if (response.IsSuccessStatusCode)
                    {
                        var stateUpdateTask2 = response.Content.ReadAsAsync<GoodPriceData>();
                        stateUpdateTask2.Wait();
                        // Either list may be absent from the reply, and each is applied only when
                        // present.
                        if (stateUpdateTask2.Result.goodChangePriceClasses != null)
                            updategoodpurchase(stateUpdateTask2.Result.goodChangePriceClasses);
                        if (stateUpdateTask2.Result.changePriceClasses != null)
                            updatesaleprice(stateUpdateTask2.Result.changePriceClasses);
                    }
                    Variable.locksgood = false;
                    return Task.FromResult(0);
                }
                catch (Exception)
                {
                    Variable.locksgood = false;
                    return Task.FromResult(0);
                }
            }
            else
                return Task.FromResult(0);
        }
        /// <summary>
        /// Sorting by Reversion ascending makes the price kept per good come from its highest new
        /// revision. For example, good 5 at revision 3 with price 100 and revision 4 with price 120
        /// ends with 120. Rows already stored, found by RowID, are skipped and do not affect the
        /// good.
        /// </summary>
        void updatesaleprice(List<ChangePriceClass> changePriceClasses)
        {
            List<Models.GoodModel> goodids = new List<Models.GoodModel>();
            foreach (var item in changePriceClasses.OrderBy(x => x.Reversion))
            {
                var exitchange = units.ChangePriceRepository.GetById(item.RowID);
                if (exitchange == null)
                {
                    units.ChangePriceRepository.insertchangeprice(new DBAL.ChangePrice()
                    {
                        Reversion = item.Reversion,
                        types = item.types,
                        Ends = item.Ends,
                        Start = item.Start,
                        Bramch_id = item.Bramch_id,
                        User_id = item.User_id,
                        Good_id = item.Good_id,
                        Inserttime = item.Inserttime,
                        Fdate = item.Fdate,
                        Mdate = item.Mdate,
                        newprice = item.newprice,
                        oldprice = item.oldprice,
                        RowID = item.RowID,
                    });
                    var goodid = goodids.Where(x => x.ID == item.Good_id).FirstOrDefault();
                    if (goodid != null)
                        goodid.SalePrice = item.newprice.Value;
                    else
                        goodids.Add(new Models.GoodModel { ID = Convert.ToInt64(item.Good_id), SalePrice = item.newprice.Value });
                }
            }
            foreach (var item in goodids)
            {
                // Goods not found locally are skipped. Save runs once per found good, even when
                // its price is unchanged.
                var good = units.GoodRepository.Get(x => x.RowID == item.ID).FirstOrDefault();
                if (good != null)
                {
                    // Zero or negative prices are ignored, so they never overwrite a stored price.
                    if (good.SalePrice != item.SalePrice && item.SalePrice > 0)
                        good.SalePrice = Convert.ToDecimal(item.SalePrice);
                    units.Save();
                }
            }
        }
        /// <summary>
        /// Unlike the sale path, these changes are not sorted by Reversion, so the last entry for a
        /// good in server order wins. The GoodModel SalePrice field only carries the purchase price
        /// here.
        /// </summary>
        void updategoodpurchase(List<GoodChangePriceClass> goodChangePriceClasses)
        {
            List<Models.GoodModel> goodids = new List<Models.GoodModel>();
            foreach (var item in goodChangePriceClasses)
            {
                // An exception on any one item is swallowed, and the loop goes on with the next
                // item.
                try
                {
                    var exitchange = units.GoodPurchasePriceChangesRepository.GetById(item.RowID);
                    if (exitchange == null)
                    {
                        units.GoodPurchasePriceChangesRepository.insertgoodpurchasechangeprice(new DBAL.GoodPurchasePriceChanges()
                        {
                            Reversion = item.Reversion,
                            BranchID = item.BranchID,
                            UserID = item.UserID,
                            InsertTime = item.InsertTime,
                            MDate = item.MDate,
                            FDate = item.FDate,
                            GoodID = item.GoodID,
                            NewPrice = item.NewPrice,
                            OldPrice = item.OldPrice,
                            RowID = item.RowID,
                        });
                        var goodid = goodids.Where(x => x.ID == item.GoodID).FirstOrDefault();
                        if (goodid != null)
                            goodid.SalePrice = item.NewPrice.Value;
                        else
                            goodids.Add(new Models.GoodModel { ID = Convert.ToInt64(item.GoodID), SalePrice = item.NewPrice.Value });
                    }
                }
                catch { }
            }
            foreach (var item in goodids)
            {
                var good = units.GoodRepository.Get(x => x.RowID == item.ID).FirstOrDefault();
                if (good != null)
                {
                    // Writes to PurchasePrice, with the same rule of a changed, positive value.
                    if (good.PurchasePrice != item.SalePrice && item.SalePrice > 0)
                        good.PurchasePrice = Convert.ToDecimal(item.SalePrice);
                    units.Save();
                }
            }
        }
    }
}
