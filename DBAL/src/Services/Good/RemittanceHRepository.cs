/*
 * Stores RemittanceH headers and their RemittanceD lines on a shared context. It numbers new
 * headers, adds single lines, rebuilds a header's lines as GoodModel rows for editing, and deletes
 * a header together with its lines.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DBAL.Services.Good
{
    public class RemittanceHRepository : GenericRepository<RemittanceH>, IWarehouseRepository
    {
        MelreFenDBEntities _mydb;

        public RemittanceHRepository(MelreFenDBEntities mydb)
            : base(mydb)
        {
            _mydb = mydb;
        }

        public long GenerateDocNo()
        {
            var r = _mydb.RemittanceH.Select(x => x.DocNo);
            // The next number is the highest DocNo plus one, or 1 when the table is empty; for
            // example, DocNos 3 and 7 give 8.
            if (r.Count()==0)
            {
                return 1;
            }
            return Convert.ToInt64(r.Max()) + 1;
        }

        public bool InsertShiftDocD(RemittanceD remittanceD)
        {
            try
            {
                _mydb.RemittanceD.Add(remittanceD);
                _mydb.SaveChanges();
                return true;
            }
            catch (Exception)
            {
                // Removing the failed Added entity detaches it, so a later SaveChanges on this
                // context does not try to insert it again.
                _mydb.RemittanceD.Remove(remittanceD);
                return false;
            }
        }

        public List<GoodModel> GetGoodsForEdit(int shiftDocHId)
        {
            var result = new List<GoodModel>();
            foreach (var item in _mydb.RemittanceD.Where(x => x.RHID == shiftDocHId))
            {
                var measure = _mydb.GoodMeasureUnit
                    .Where(x => x.Good_ID == item.GoodID && x.MeasureUnit_ID == item.MeasurmentID)
                    .FirstOrDefault();
                // Index numbers the rows 1, 2, 3 in query order; Quantity must be non-null, or
                // .Value throws.
                result.Add(new GoodModel()
                {
                    ID = (long)item.Good.RowID,
                    ProductName = item.Good.RowName,
                    ProductBarcode = item.Good.RowCode,
                    Quantity = (double)item.Quantity.Value,
                    DefaultUnit = item.MeasureUnit.RowName,
                    DefaultUnitID = item.MeasurmentID,
                    Index = result.Count == 0 ?
                            1 : result.Max(x => x.Index) + 1,
                });
            }
            return result;
        }

        public List<RemittanceD> GetShiftDocDByShiftDocHId(int shiftDocHId)
        {
            return _mydb.RemittanceD
                .Where(x => x.RHID==shiftDocHId)
                .ToList();
        }

        public override bool Delete(object id)
        {
            // id must be a boxed int, or the cast throws; the line rows are marked for removal
            // before the header is deleted.
            _mydb.RemittanceD.RemoveRange(_mydb.RemittanceD.Where(x => x.RHID==(int)id));
            return base.Delete(id);
        }
    }
}
