/*
 * Finds links between warehouse documents and paid cheques, and totals the cheques tied to one
 * document.
 */
using System.Data.Entity.Infrastructure;
using System.Linq;

namespace DBAL
{
    public class WhDocHChequePayHRepository : GenericRepository<WhDocHChequePayH>, IWhDocHChequePayHRepository
    {
        MelreFenDBEntities _mydb;

        public WhDocHChequePayHRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            this._mydb = mydb;
        }

        /// <summary>
        /// Adds the prices of paid cheques and of received cheques linked to the document. Each
        /// cheque is reached through its navigation property, and a document with no links gives 0.
        /// </summary>
        public decimal GetChequeSettlement(int whDocHId)
        {
            decimal result;
            result = 0;
            var docs = _mydb.WhDocHChequePayH.Where(x => x.WhDocH_ID == whDocHId).ToList();
            result += docs?.Select(c => c.ChequePayH)?.Sum(p => p.ChequePrice) ?? 0;
            var ch = _mydb.WhDocHChequeRecH.Where(x => x.WhDocH_ID == whDocHId).ToList();
            result += ch?.Select(c => c.ChequeRecH)?.Sum(p => p.ChequePrice) ?? 0;
            return result;
        }

        /// <summary>
        /// Returns the first link for the cheque, or null when there is none.
        /// </summary>
        public WhDocHChequePayH GetWhDocHChequePayHByChequePayH(int chequePayHId)
        {
            return _mydb.WhDocHChequePayH.FirstOrDefault(x => x.ChequePayH_ID == chequePayHId);
        }
    }
}
