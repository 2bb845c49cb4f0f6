namespace DBAL
{
	using Models;
	using System;
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>
	/// کلاس رول لایه پایگاه داده جدول سند جزء
	/// </summary>
	public class DocDRepository : GenericRepository<DocD>, IDocDRepository
	{
		/// <summary>
		/// مقدار دهی
		/// </summary>
		private MelreFenDBEntities _mydb;

		/// <summary>
		/// سازنده
		/// </summary>
		/// <param name="mydb"></param>
		public DocDRepository(MelreFenDBEntities mydb) : base(mydb)
		{
			_mydb = mydb;
		}

		/// <summary>
		/// متد دریافت ماندگار حساب های تفصیل
		/// </summary>
		/// <param name="acc2TypeId"></param>
		/// <param name="financial"></param>
		/// <returns></returns>
		public IEnumerable<AccountsRemainderModel> GetAccountsRemainders2(short acc2TypeId, int financial)
		{
			var result = _mydb.Database.SqlQuery<AccountsRemainderModel>($"SELECT Acc2RowID, SUM(BedPrice) AS SumBedPrice, SUM(BesPrice) AS SumBesPrice, SUM(BedPrice) - SUM(BesPrice) AS Remainder, Fix_Acc2Type_ID FROM dbo.DocD,DocH " +
																		 "WHERE Fix_Acc2Type_ID = @p0 and dbo.DocH.FinancialYear_ID = @p1 and DocD.DocH_ID = DocH.RowID " +
																		 $" GROUP BY Acc2RowID, Fix_Acc2Type_ID " +
																		 $"HAVING (SUM(BedPrice) - SUM(BesPrice) <> 0)", acc2TypeId, financial);
			return result;
		}

		/// <summary>
		/// متد دریافت روزنامه روزانه به صورت تجمیعی
		/// </summary>
		/// <param name="date1"></param>
		/// <param name="date2"></param>
		/// <param name="financialYearStart"></param>
		/// <param name="financialYearEnd"></param>
		/// <returns></returns>
		public IEnumerable<DocDModel> GetDailyDayBookAccumulative(DateTime date1, DateTime date2, DateTime financialYearStart, DateTime financialYearEnd)
		{
			var result = _mydb.Database.SqlQuery<DocDModel>($"SELECT MAX(H.FDate) Date, MAX(a1.RowName) TotalAccount, MAX(Acc2.RowName) AccountLedgerType, SUM(D.BedPrice) BedPrice, SUM(D.BesPrice) BesPrice " +
															$"FROM DocD D INNER JOIN DocH H ON D.DocH_ID = H.RowID " +
															$"INNER JOIN Fix_Acc1 a1 ON D.Fix_Acc1_ID = a1.RowID LEFT JOIN Fix_Acc2Type Acc2 ON D.Fix_Acc2Type_ID = Acc2.RowID " +
															"WHERE H.MDate >= @p0 AND H.MDate <= @p1 AND H.MDate >= @p2 AND H.MDate <= @p3 " +
															$"GROUP BY H.FDate, a1.RowID, Acc2.RowID " +
															$"ORDER BY Date", date1, date2, financialYearStart, financialYearEnd);
			return result;
		}

		/// <summary>
		/// متد دریافت سند جزء های همه سند
		/// </summary>
		/// <param name="docHId"></param>
		/// <returns></returns>
		public IEnumerable<DocD> GetDocDByDocHId(int docHId)
		{
			return _mydb.DocD.Where(x => x.DocH_ID == docHId);
		}

		/// <summary>
		/// متد دریافت جزء اسناد برای گردش روزانه
		/// </summary>
		/// <param name="date1"></param>
		/// <param name="date2"></param>
		/// <param name="financialYearStart"></param>
		/// <param name="financialYearEnd"></param>
		/// <returns></returns>
		public IEnumerable<DocDModel> GetDocDForDayBook(DateTime date1, DateTime date2, DateTime financialYearStart, DateTime financialYearEnd)
		{
			var result = _mydb.Database.SqlQuery<DocDModel>($"SELECT H.FDate Date, H.MDate MDate, a1.RowName TotalAccount, Acc2.RowName AccountLedgerType, D.BedPrice, D.BesPrice " +
															$"FROM DocD D INNER JOIN DocH H ON D.DocH_ID = H.RowID " +
															$"INNER JOIN Fix_Acc1 a1 ON D.Fix_Acc1_ID = a1.RowID LEFT JOIN Fix_Acc2Type Acc2 ON D.Fix_Acc2Type_ID = Acc2.RowID " +
															"WHERE H.MDate >= @p0 AND H.MDate <= @p1 AND H.MDate >= @p2 AND H.MDate <= @p3 " +
															$"ORDER BY H.MDate", date1, date2, financialYearStart, financialYearEnd);
			return result;
		}

		/// <summary>
		/// حذف سند های جزء حواله از یک شماره هویت تا یک شماره هویت
		/// </summary>
		/// <param name="id"> </param>
		/// <param name="dhid"> </param>
		public void deleterangewhdocdcoffer(int id, long dhid)
		{
			//database to delete
			_mydb.Database.ExecuteSqlCommand("delete from whdocd where WhDocH_ID =@p0", id);
			_mydb.Database.ExecuteSqlCommand("delete from docd where doch_id =@p0", dhid);
			_mydb.Database.ExecuteSqlCommand("delete from WhDocHCashPayment where WhDoch_ID =@p0", id);

		}

		/// <summary>
		/// حذف سند های جزء حواله از یک شماره هویت تا یک شماره هویت
		/// </summary>
		/// <param name="id"> </param>
		public void deleterangewhdocd(int id)
		{
			//database to delete
			_mydb.Database.ExecuteSqlCommand("delete from whdocd where WhDocH_ID =@p0", id);
			_mydb.Database.ExecuteSqlCommand("delete from whdoch where RowID =@p0", id);
			_mydb.Database.ExecuteSqlCommand("delete from WhDocHCashPayment where WhDoch_ID =@p0", id);

		}


		/// <summary>
		/// حذف سند های جزء حواله اصلاحی از یک شماره هویت تا یک شماره هویت
		/// </summary>
		/// <param name="eid"> </param>
		public void deleterangehdocd(int eid)
		{
			//database to delete
			_mydb.Database.ExecuteSqlCommand("delete from EhDocD where EhDocH_ID =@p0", eid);
			_mydb.Database.ExecuteSqlCommand("delete from EhDocH where RowID =@p0", eid);

		}


		/// <summary>
		/// حذف سند های جزء سند از یک شماره هویت تا یک شماره هویت
		/// </summary>
		/// <param name="id"> </param>
		public void deleterangedocd(int id)
		{
			//database to delete
			_mydb.Database.ExecuteSqlCommand("delete from docd where DocH_ID =@p0", id);
		}


		/// <summary>
		/// متد دریافت روزنامه ماهانه به صورت تجمیعی
		/// </summary>
		/// <param name="date1"></param>
		/// <param name="date2"></param>
		/// <param name="financialYearStart"></param>
		/// <param name="financialYearEnd"></param>
		/// <returns></returns>
		public IEnumerable<DocDModel> GetMonthlyDayBookAccumulative(DateTime date1, DateTime date2, DateTime financialYearStart, DateTime financialYearEnd)
		{
			var result = _mydb.Database.SqlQuery<DocDModel>($"SELECT SUBSTRING(MAX(H.FDate), 0, 8) Date, MAX(a1.RowName) TotalAccount, MAX(Acc2.RowName) AccountLedgerType, SUM(D.BedPrice) BedPrice, SUM(D.BesPrice) BesPrice " +
															$"FROM DocD D INNER JOIN DocH H ON D.DocH_ID = H.RowID " +
															$"INNER JOIN Fix_Acc1 a1 ON D.Fix_Acc1_ID = a1.RowID LEFT JOIN Fix_Acc2Type Acc2 ON D.Fix_Acc2Type_ID = Acc2.RowID " +
															"WHERE H.MDate >= @p0 AND H.MDate <= @p1 AND H.MDate >= @p2 AND H.MDate <= @p3 " +
															$"GROUP BY SUBSTRING(H.FDate, 0, 8), a1.RowID, Acc2.RowID " +
															$"ORDER BY Date", date1, date2, financialYearStart, financialYearEnd);
			return result;
		}

		/// <summary>
		/// متد دریافت همه
		/// </summary>
		/// <param name="personId"></param>
		/// <param name="date1"></param>
		/// <param name="date2"></param>
		/// <param name="showDescription"></param>
		/// <returns></returns>
		public IEnumerable<PersonModel> GetPersonAccountBook(int personId, DateTime date1, DateTime date2, bool showDescription)
		{
			var result = _mydb.Database.SqlQuery<PersonModel>("SELECT P.RowID PersonID, P.RowName PersonName, H.FDate DocDate, H.MDate DocMDate, D.BedPrice Debt, D.BesPrice Credit, D.RowDesc Description, D.DocH_ID DocHID, H.Fix_DocHType_ID DocHTypeID, D.DocRowDesc DocDescription, H.RelateRowID DocID, D.Color, D.RowID ID " +
															  $"FROM DocD D INNER JOIN DocH H ON D.DocH_ID = H.RowID " +
															  $"INNER JOIN Person P ON D.Acc2RowID = P.RowID " +
															  "WHERE D.Fix_Acc2Type_ID = 1 and P.RowID = @p0 AND H.MDate >= @p1 AND H.MDate <= @p2 " +
															  $"ORDER BY H.MDate", personId, date1, date2);
			return result;
		}

		/// <summary>
		/// متد دریافت مانده شخص در بدهکار سند جزء
		/// </summary>
		/// <param name="personId"></param>
		/// <returns></returns>
		public decimal GetPersonBedPrice(int personId)
		{
			var result = _mydb.DocD.Where(x => x.Fix_Acc2Type_ID == 1 && x.Acc2RowID == personId).Select(x => new { bedPrice = x.BedPrice }).Sum(x => (decimal?)x.bedPrice) ?? 0;
			return result;
		}

		/// <summary>
		/// متد دریافت مانده شخص در بستانکار سند جزء
		/// </summary>
		/// <param name="personId"></param>
		/// <returns></returns>
		public decimal GetPersonBesPrice(int personId)
		{
			var result = _mydb.DocD.Where(x => x.Fix_Acc2Type_ID == 1 && x.Acc2RowID == personId).Select(x => new { besPrice = x.BesPrice }).Sum(x => (decimal?)x.besPrice) ?? 0;
			return result;
		}

		/// <summary>
		/// متد دریافت مانده های شخص
		/// </summary>
		/// <returns></returns>
		public IEnumerable<PersonRemainderView> GetPersonRemainders()
		{
			return _mydb.PersonRemainderView;
		}

		/// <summary>
		/// متد دریافت گردش مانده حساب قبل از تاریخ داده شده
		/// </summary>
		/// <param name="personId"></param>
		/// <param name="date1"></param>
		/// <param name="financial"></param>
		/// <returns></returns>
		public IEnumerable<PersonModel> GetPreviousPersonAccountBook(int personId, DateTime date1, int financial)
		{
			return _mydb.Person.Where(x => x.RowID == personId)
				.Join(_mydb.DocD.Where(x => x.DocH.MDate < date1 && x.Fix_Acc2Type_ID == 1 && x.DocH.FinancialYear_ID == financial),
					x => (long?)x.RowID, x => x.Acc2RowID,
					(person, docD) => new PersonModel()
					{
						PersonID = person.RowID,
						Name = person.RowName,
						Code = person.RowCode,
						DocDate = docD.DocH.FDate,
						Debt = docD.BedPrice,
						Credit = docD.BesPrice,
						Description = docD.RowDesc
					});
		}

		/// <summary>
		/// متد دریافت روزنامه سالانه به صورت تجمیعی
		/// </summary>
		/// <param name="date1"></param>
		/// <param name="date2"></param>
		/// <param name="financialYearStart"></param>
		/// <param name="financialYearEnd"></param>
		/// <returns></returns>
		public IEnumerable<DocDModel> GetYearlyDayBookAccumulative(DateTime date1, DateTime date2, DateTime financialYearStart, DateTime financialYearEnd)
		{
			var result = _mydb.Database.SqlQuery<DocDModel>($"SELECT SUBSTRING(MAX(H.FDate), 0, 5) Date, MAX(a1.RowName) TotalAccount, MAX(Acc2.RowName) AccountLedgerType, SUM(D.BedPrice) BedPrice, SUM(D.BesPrice) BesPrice " +
														  $"FROM DocD D INNER JOIN DocH H ON D.DocH_ID = H.RowID " +
														  $"INNER JOIN Fix_Acc1 a1 ON D.Fix_Acc1_ID = a1.RowID LEFT JOIN Fix_Acc2Type Acc2 ON D.Fix_Acc2Type_ID = Acc2.RowID " +
														  "WHERE H.MDate >= @p0 AND H.MDate <= @p1 AND H.MDate >= @p2 AND H.MDate <= @p3 " +
														  $"GROUP BY SUBSTRING(H.FDate, 0, 5), a1.RowID, Acc2.RowID " +
														  $"ORDER BY Date", date1, date2, financialYearStart, financialYearEnd);
			return result;
		}

		/// <summary>
		/// حذف جزء سندSP با استفاده از
		/// </summary>
		/// <param name="DochID"></param>
		/// <returns></returns>
		public bool DeleteDocD(long DochID)
		{
			_mydb.DeleteDocD(DochID);
			return true;
		}
		/// <summary>
		/// مبلغ مجموع بستانکار و بدهکار جزء سند
		/// </summary>
		/// <param name="Query"></param>
		/// <returns></returns>
		public DocDSumBedBes Get_sum_DocD(string Query)
		{
			var result = _mydb.Database.SqlQuery<DocDSumBedBes>(Query).FirstOrDefault();
			return result;
		}
	}
}
