/*
 * Finds active DiscountGroupGood rows by a fragment of their name, on top of the members that the
 * generic repository supplies.
 */
namespace DBAL
{
	using Models;
	using System.Collections.Generic;
	using System.Linq;

	public class DiscountGroupGoodRepository : GenericRepository<DiscountGroupGood>, IDiscountGroupGoodRepository
	{
		private MelreFenDBEntities _mydb;

		public DiscountGroupGoodRepository(MelreFenDBEntities mydb) : base(mydb)
		{
			_mydb = mydb;
		}

		public IEnumerable<DiscountGroupGood> GetDiscountGroupGoodByName(string name)
		{
			// The query is deferred, and rows whose IsActive is false or null are left out.
			return _mydb.DiscountGroupGood.Where(x => x.RowName.Contains(name) && x.IsActive == true);
		}
	}
}
