namespace DBAL
{
	using Models;
	using System.Linq;

	/// <summary>
	/// کلاس رول لایه پایگاه داده جدول سند کل
	/// </summary>
	public class DocHRepository : GenericRepository<DocH>, IDocHRepository
	{
		/// <summary>
		/// مقدار دهی
		/// </summary>
		private MelreFenDBEntities _mydb;

		/// <summary>
		/// سازنده
		/// </summary>
		/// <param name="mydb"></param>
		public DocHRepository(MelreFenDBEntities mydb) : base(mydb)
		{
			_mydb = mydb;
		}

		/// <summary>
		/// متد دریافت شرح سند کل
		/// </summary>
		/// <param name="docHTypeID"> </param>
		/// <param name="docId"></param>
		/// <returns></returns>
		public string GetDocDescription(int docHTypeID, long docId)
		{
			switch (docHTypeID)
			{
				case 1:
				case 2:
				case 3:
				case 4:
					return _mydb.WhDocH.Where(x => x.RowID == docId).Select(x => x.RowDesc).FirstOrDefault();
				case 5:
				case 6:
					return _mydb.ChequePayD.Find(docId)?.RowDesc ?? "";
				case 7:
					return _mydb.ChequeRecH.Find(docId)?.RowDesc ?? "";
				case 8:
				case 9:
				case 10:
				case 11:
				case 12:
				case 13:
					return _mydb.ChequeRecD.Find(docId)?.RowDesc ?? "";
				case 14:
					return _mydb.SimpleDoc.Find(docId)?.RowDesc ?? "";
				default:
					return "";
			}
		}

		/// <summary>
		/// متد دریافت سند کل با رابطه
		/// </summary>
		/// <param name="relateRowId"></param>
		/// <param name="docHTypeId"></param>
		/// <returns></returns>
		public DocH GetDocHByRelateRowID(long relateRowId, byte docHTypeId)
		{
			return _mydb.DocH.FirstOrDefault(x => x.RelateRowID == relateRowId && x.Fix_DocHType_ID == docHTypeId);
		}
	}
}
