namespace DBAL
{
	using Models;
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// کلاس رول لایه پایگاه داده جدول نتیجه دستگاه پرداخت الکترونیکی
	/// </summary>
	public class PosResultRepository : GenericRepository<POS_Result>, IPosResultRepository
	{
		/// <summary>
		/// کلاس رول لایه پایگاه داده جدول نتیجه دستگاه پرداخت الکترونیکی
		/// </summary>
		private MelreFenDBEntities _mydb;

		/// <summary>
		/// کلاس رول لایه پایگاه داده جدول نتیجه دستگاه پرداخت الکترونیکی
		/// </summary>
		/// <param name="mydb"></param>
		public PosResultRepository(MelreFenDBEntities mydb) : base(mydb)
		{
			_mydb = mydb;
		}

		/// <summary>
		/// متد نتیجه دستگاههای پرداخت الکترونیکی
		/// </summary>
		/// <param name="date1"></param>
		/// <param name="date2"></param>
		/// <returns></returns>
		public IEnumerable<PosResultModel> GetPosResults(DateTime date1, DateTime date2, int branchId)
		{
			if (branchId == 0)
			{
				var result = _mydb.Database.SqlQuery<PosResultModel>("SELECT result.RowID ID, p.RowName PosName, result.DeviceFDate PosFDate, result.DeviceTime PosTime, result.Status, result.Price, result.CardNumber, result.BankName, result.TerminalNumber, result.Serial, result.TrxnRRN TrxnPRN, u.RowName InsertedBY, result.MDate, result.FDate SystemFDate, CAST(result.MDate AS time(0)) SystemTime, result.TrackingNumber TrackingNumber FROM POS_Result result INNER JOIN POS p ON result.POS_ID = p.RowID INNER JOIN UserInfo u ON result.InsertedBy = u.RowID WHERE result.MDate >= @p0 AND result.MDate <= @p1", date1, date2);
				return result;
			}
			else
			{
				var result = _mydb.Database.SqlQuery<PosResultModel>("SELECT result.RowID ID, p.RowName PosName, result.DeviceFDate PosFDate, result.DeviceTime PosTime, result.Status, result.Price, result.CardNumber, result.BankName, result.TerminalNumber, result.Serial, result.TrxnRRN TrxnPRN, u.RowName InsertedBY, result.MDate, result.FDate SystemFDate, CAST(result.MDate AS time(0)) SystemTime, result.TrackingNumber TrackingNumber FROM POS_Result result INNER JOIN POS p ON result.POS_ID = p.RowID INNER JOIN UserInfo u ON result.InsertedBy = u.RowID WHERE result.MDate >= @p0 AND result.MDate <= @p1 AND result.Branch_ID = @p2", date1, date2, branchId);
				return result;
			}
		}
	}
}
