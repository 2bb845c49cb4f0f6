/*
 * Repository for ProductionFormula rows, adding nothing beyond the generic repository's members.
 */
namespace DBAL
{
	using Models;

	public class ProductionFormulaRepository : GenericRepository<ProductionFormula>, IProductionFormulaRepository
	{
		private MelreFenDBEntities _mydb;

		public ProductionFormulaRepository(MelreFenDBEntities mydb) : base(mydb)
		{
			_mydb = mydb;
		}
	}
}
