/*
 * Manages temporary warehouse document headers. It deletes a header together with its WhDocDTemp
 * detail rows inside one transaction, and rebuilds a header's detail rows as GoodModel lines
 * filled with good and measure unit names.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DBAL
{
    public class WhDocHTempRepository : GenericRepository<WhDocHTemp>, IWhDocHTempRepository
    {
        MelreFenDBEntities _mydb;
        public WhDocHTempRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            this._mydb = mydb;

        }

        /// <summary>
        /// Detail rows are removed and saved first, so the header delete does not run while details
        /// still reference it. Any exception returns false. Both deletes run in one transaction, so
        /// the detail delete is rolled back when the header delete fails.
        /// </summary>
        public override bool Delete(object id)
        {
            bool result;

            try
            {
                using (var tx = _mydb.Database.BeginTransaction())
                {
                    // The id is cast to int, so a boxed value of another type throws, and the
                    // catch then returns false.
                    var d = _mydb.WhDocDTemp.Where(x => x.WhDocHTemp_ID == (int)id);
                    _mydb.WhDocDTemp.RemoveRange(d);
                    _mydb.SaveChanges();

                    result = base.Delete(id);
                    // When the base delete reports false, nothing is committed, and disposing the
                    // transaction undoes the detail removal that was already saved.
                    if (result)
                    {
                        // Persists whatever base.Delete changed in the context, then commits both
                        // steps together.
                        _mydb.SaveChanges();
                        tx.Commit();
                    }
                }
            }
            catch (Exception)
            {

                result = false;
            }
            return result;
        }

        /// <summary>
        /// Builds one GoodModel per detail row of the temporary header, in the order the rows are
        /// returned. Good code and name come from the Good row, and unit names come from the main
        /// and default measure units.
        /// </summary>
        public List<GoodModel> RestoreFactors(int whDocHTempId)
        {
            List<GoodModel> result = new List<GoodModel>();
            List<WhDocDTemp> dd = _mydb.WhDocDTemp.Where(x => x.WhDocHTemp_ID == whDocHTempId).ToList();
            foreach (var item in dd)
            {
                var good = _mydb.Good.Find(item.Good_ID);
                // A missing main or default unit gives an empty name and id 0 instead of failing.
                var mu1 = _mydb.MeasureUnit.FirstOrDefault(x => x.RowID == item.Main_MeasureUnit_ID);
                var mu2 = _mydb.MeasureUnit.FirstOrDefault(x => x.RowID == item.MeasureUnit_ID);
                // Index numbers the lines from 1, and each later line gets the current maximum
                // plus one, so three rows get 1, 2 and 3. Serial is always empty, and a null sale
                // price becomes 0.
                result.Add(new GoodModel
                {
                    ID = item.Good_ID,
                    ProductBarcode = good.RowCode,
                    ProductName = good.RowName,
                    SmallestUnit = mu1?.RowName ?? "",
                    MainUnitID = mu1 != null ? item.Main_MeasureUnit_ID : 0,
                    DefaultUnit = mu2?.RowName ?? "",
                    DefaultUnitID = mu2 != null ? mu2.RowID : 0,
                    UnitPrice = item.UnitPrice,
                    Description = item.RowDesc,
                    SumTotalPrice = item.QuantityInUnitPrice,
                    DiscountPercent = item.DiscountPercent,
                    DiscountAmount = item.DiscountPrice,
                    TaxPercent = item.TaxPercent,
                    TaxAmount = item.TaxPrice,
                    Amount = item.Quantity,
                    Serial = "",
                    Index = result.Count > 0 ? result.Select(x => x.Index).Max() + 1 : 1,
                    SellUnitPrice = item.SaleUnitPrice ?? 0,
                    
                });
            }
            return result.ToList();
        }
    }
}
