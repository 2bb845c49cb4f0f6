/*
 * Manages ManufactureDocH headers. A delete cascades to the ManufactureDocD lines and to the
 * WhDocH and WhDocD warehouse documents linked through ManufactureDocH_ID. The repository also
 * numbers new headers and lists one header's lines.
 */
namespace DBAL
{
	using Models;
	using System.Collections.Generic;
	using System.Data.Entity;
	using System.Linq;

	public class ManufactureDocHRepository : GenericRepository<ManufactureDocH>, IManufactureDocHRepository
	{
		private MelreFenDBEntities _mydb;

		public ManufactureDocHRepository(MelreFenDBEntities mydb) : base(mydb)
		{
			_mydb = mydb;
		}

		public override bool Delete(object id)
		{
			// The id must be a boxed int. A missing header returns false before anything is marked
			// for removal.
			var obj = _mydb.ManufactureDocH.Include("ManufactureDocD").FirstOrDefault(x => x.RowID == (int)id);
			if (obj == null)
				return false;
			_mydb.ManufactureDocD.RemoveRange(obj.ManufactureDocD);
			// The WhDocD lines are gathered from the same query before their headers are marked.
			var whDocH = _mydb.WhDocH.Where(x => x.ManufactureDocH_ID == (int)id);
			_mydb.WhDocD.RemoveRange(whDocH.SelectMany(x => x.WhDocD));
			_mydb.WhDocH.RemoveRange(whDocH);

			return base.Delete(id);
		}

		public long GenerateDocNo()
		{
			// The next number is the highest DocNo plus one, so 7 and 9 give 10, and 1 is used
			// when empty.
			return _mydb.ManufactureDocH.Any() ? _mydb.ManufactureDocH.Max(x => x.DocNo) + 1 : 1;
		}

		public IEnumerable<ManufactureDocD> GetManufactureDocDByManufactureDocHId(int ManufactureDocHId)
		{
			return _mydb.ManufactureDocD.Where(x => x.ManufactureDocH_ID == ManufactureDocHId);
		}
	}
}
