/*
 * Repository for Treasury rows. Delete writes a DeletedRecords entry with the next reversion
 * before the base delete. A reversion lookup and two DocD-based balance reads are filtered by
 * fixed Fix_Acc1_ID and Fix_Acc2Type_ID values plus a financial year.
 */
namespace DBAL
{
	using Models;
	using System.Linq;

	public class TreasuryRepository : GenericRepository<Treasury>, ITreasuryRepository
	{
		private MelreFenDBEntities _mydb;

		public TreasuryRepository(MelreFenDBEntities mydb) : base(mydb)
		{
			_mydb = mydb;
		}

		/// <summary>
		/// Gets the max reversion.
		/// </summary>
		/// <returns></returns>
		public int GetMaxReversion()
		{
			// Null reversions are skipped, so values 3, null and 5 give 5, while an empty table or
			// all nulls give 0.
			return _mydb.Treasury.Any() ? _mydb.Treasury.Max(x => x.Reversion) ?? 0 : 0;
		}

		public override bool Delete(object id)
		{
			// The new entry's Reversion is one more than the current highest, counting a missing
			// maximum as 0.
			var reversion = _mydb.DeletedRecords?.Max(x => x.Reversion) ?? 0;
			_mydb.DeletedRecords.Add(new DeletedRecords()
			{
				DeletedRowID = (int)id,
				IsSend = 0,
				Fix_PublishTables_ID = 166,//166 => Treasury
				Reversion = reversion + 1
			});

			return base.Delete(id);
		}

		/// <summary>
		/// Gets the treasury first remainder.
		/// </summary>
		/// <param name="treasuryId">The treasury identifier.</param>
		/// <param name="financialYear">The financial year identifier.</param>
		/// <returns></returns>
		public DocD GetTreasuryFirstRemainder(long treasuryId, short financialYear)
		{
			// Returns the first matching DocD row, or null when there is none.
			var result = _mydb.DocD.FirstOrDefault(x => x.Fix_Acc1_ID == 7 && x.Fix_Acc2Type_ID == 5 && x.DocH.FinancialYear_ID == financialYear && x.DocH.Fix_DocHType_ID == 21 && x.Acc2RowID == treasuryId);
			return result;
		}

		/// <summary>
		/// Gets the treasury remainder.
		/// </summary>
		/// <param name="treasuryId">The treasury identifier.</param>
		/// <param name="financialYearId"></param>
		/// <returns></returns>
		public RemainderModel GetTreasuryRemainder(int treasuryId, short financialYearId)
		{
			// The parameters bind in order, with @p0 as the year and @p1 as the treasury. For
			// BedPrice 500 and BesPrice 200, Remainder is 300 and Type is 1. A zero balance is
			// dropped by HAVING, so the method returns null.
			var result = _mydb.Database.SqlQuery<RemainderModel>("SELECT T.RowID AS ID, SUM(D.BedPrice) AS BedPrice, SUM(D.BesPrice) AS BesPrice, SUM(D.BedPrice) - SUM(D.BesPrice) AS Remainder, COALESCE (CASE WHEN SUM(D.BedPrice) - SUM(D.BesPrice) > 0 THEN 1 ELSE 0 END, 1) AS Type FROM dbo.DocD D INNER JOIN dbo.Treasury T ON D.Acc2RowID = T.RowID INNER JOIN dbo.DocH H ON D.DocH_ID = H.RowID WHERE (D.Fix_Acc1_ID = 7) AND (D.Fix_Acc2Type_ID = 5) AND H.FinancialYear_ID = @p0 AND D.Acc2RowID = @p1 GROUP BY T.RowID HAVING (SUM(D.BedPrice) - SUM(D.BesPrice) <> 0)", financialYearId, treasuryId);
			return result.FirstOrDefault();
		}
	}
}
