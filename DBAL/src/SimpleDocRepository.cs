namespace DBAL
{
	using Models;
	using System;
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>
	/// ریپازیتوری سند ساده
	/// </summary>
	public class SimpleDocRepository : GenericRepository<SimpleDoc>, ISimpleDocRepository
	{
		/// <summary>
		/// داده های دیتابیس
		/// </summary>
		private MelreFenDBEntities _mydb;

		/// <summary>
		/// سازنده
		/// </summary>
		/// <param name="mydb">میداد دیتابیس</param>
		public SimpleDocRepository(MelreFenDBEntities mydb) : base(mydb)
		{
			_mydb = mydb;
		}

		/// <summary>
		/// نهایی سازی سند
		/// </summary>
		/// <param name="time">زمان</param>
		public void DocumentFinalizing(DateTime time)
		{
			var date = new DateTime(time.Year, time.Month, time.Day, 23, 59, 59);
			var doc = _mydb.SimpleDoc.Where(x => x.MDate <= date).ToList();
			foreach (var item in doc)
			{
				item.Fix_RecordStatusType_ID = 2;
			}
		}

		/// <summary>
		/// ایجاد شماره سند خودکار
		/// </summary>
		/// <param name="simpleDocId">پارامتر ای دی سند ساده</param>
		/// <returns></returns>
		public long GenerateCodeForSimpleDoc(byte simpleDocId)
		{
			var simpleDocs = _mydb.SimpleDoc.Where(x => x.Fix_SimpleDocType_ID == simpleDocId);
			return simpleDocs.Any() ? simpleDocs.Max(x => x.DocNo) + 1 : 1;
		}

		/// <summary>
		/// جزئیات سند ساده
		/// </summary>
		/// <param name="date1"></param>
		/// <param name="date2"></param>
		/// <returns></returns>
		public IEnumerable<SimpleDocsDetails> GetSimpleDocsDetails(DateTime date1, DateTime date2, int financial)
		{
			var result = _mydb.SimpleDocsDetails.Where(x => x.MDate >= date1 && x.MDate <= date2 && x.FinancialYear_ID == financial).OrderBy(x => x.MDate);
			return result;
		}
	}
}
