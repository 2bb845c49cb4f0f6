/*
 * Finds active TaxGroupGood rows by a fragment of their name, beside the generic repository's
 * members.
 */
namespace DBAL
{
	using Models;
	using System.Collections.Generic;
	using System.Linq;

	public class TaxGroupGoodRepository : GenericRepository<TaxGroupGood>, ITaxGroupGoodRepository
	{
		private MelreFenDBEntities _mydb;

		public TaxGroupGoodRepository(MelreFenDBEntities mydb) : base(mydb)
		{
			_mydb = mydb;
		}

		public IEnumerable<TaxGroupGood> GetTaxGroupGoodByName(string name)
		{
			// The query is deferred, and rows whose IsActive is false or null are excluded.
			return _mydb.TaxGroupGood.Where(x => x.RowName.Contains(name) && x.IsActive == true);
		}
	}
}
