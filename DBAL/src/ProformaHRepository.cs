using Models;
using System;
using System.Linq;

namespace DBAL
{
    public class ProformaHRepository : GenericRepository<ProformaH>, IProformaHRepository
    {
        private MelreFenDBEntities _mydb;
        public ProformaHRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            _mydb = mydb;
        }

        /// <summary>
        /// Decrease links, increase links and lines are removed and saved before the header, so the
        /// header delete finds no rows still pointing at it. Both saves run in one transaction, so a
        /// failed header delete leaves the lines and links in place. Any exception returns false.
        /// </summary>
        public override bool Delete(object id)
        {
            try
            {
                using (var transaction = _mydb.Database.BeginTransaction())
                {
                    var listProformaHInvoiceDecrease = _mydb.ProformaHInvoiceDecrease.Where(x => x.ProformaH_ID == (int) id);
                    _mydb.ProformaHInvoiceDecrease.RemoveRange(listProformaHInvoiceDecrease);

                    var listProformaHInvoiceIncrease = _mydb.ProformaHInvoiceIncrease.Where(x => x.ProformaH_ID == (int)id);
                    _mydb.ProformaHInvoiceIncrease.RemoveRange(listProformaHInvoiceIncrease);

                    var listProformaDs = _mydb.ProformaD.Where(x => x.ProformaH_ID == (int) id);
                    _mydb.ProformaD.RemoveRange(listProformaDs);

                    _mydb.SaveChanges();
                    if (!base.Delete(id))
                    {
                        transaction.Rollback();
                        return false;
                    }
                    _mydb.SaveChanges();
                    transaction.Commit();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Numbers run separately for each document type. The next number is the highest DocNo of
        /// that type plus one, or 1 when none exists, e.g. 1, 2, 5 gives 6.
        /// </summary>
        public long GenerateDocNo(byte whDocType2Id)
        {
            var list = _mydb.ProformaH.Where(x => x.Fix_WhDocType2_ID == whDocType2Id).Select(x => x.DocNo);
            return list.Count() == 0 ? 1 : list.Max() + 1;
        }
    }
}
