/*
 * Repository for Warehouse rows, relying only on the generic repository's members.
 */
namespace DBAL
{
	using Models;

	public class WarehouseRepository : GenericRepository<Warehouse>, IWarehouseRepository
	{
		private MelreFenDBEntities _mydb;

		public WarehouseRepository(MelreFenDBEntities mydb) : base(mydb)
		{
			_mydb = mydb;
		}
	}
}
