namespace DBAL
{
	using Models;
	using System;
	using System.Linq;

	public class ShiftDocHRepository : GenericRepository<ShiftDocH>, IShiftDocHRepository
	{
		private MelreFenDBEntities _mydb;

		public ShiftDocHRepository(MelreFenDBEntities mydb) : base(mydb)
		{
			_mydb = mydb;
		}

		/// <summary>
		/// Generates the document number.
		/// </summary>
		/// <returns></returns>
		public long GenerateDocNo()
		{
			var shiftDocN = _mydb.ShiftDocH.Select(x => x.DocNo);
			if (shiftDocN.Count() == 0)
				return 1;

			var newDocNo = shiftDocN.Max();
			newDocNo++;
			return newDocNo;
		}

		public override bool Delete(object id)
		{
			_mydb.ShiftDocD.RemoveRange(_mydb.ShiftDocD.Where(x => x.ShiftDocH_ID == (int)id));
			var whDocH = _mydb.WhDocH.Where(x => x.ShiftDocH_ID == (int)id);
			_mydb.WhDocD.RemoveRange(whDocH.SelectMany(x => x.WhDocD));

			_mydb.WhDocH.RemoveRange(whDocH);
			return base.Delete(id);
		}

		/// <summary>
		/// Deletes a transfer made from a warehouse request (RequestGoodFinal) and gives its
		/// quantities back to the request's lines, so they can be sent again. Saved by the caller.
		/// </summary>
		public void DeleteRemittance(int id)
		{
			var shiftDocH = _mydb.ShiftDocH.Find(id);
			var remittanceDs = _mydb.RemittanceD.Where(x => x.RHID == shiftDocH.RequestID).ToList();
			foreach (var shiftDocD in shiftDocH.ShiftDocD)
			{
				var remittanceD = remittanceDs.FirstOrDefault(x => x.GoodID == shiftDocD.Good_ID && x.MeasurmentID == shiftDocD.MeasureUnit_ID);
				if (remittanceD != null)
					remittanceD.Recive -= shiftDocD.Quantity;
			}
			Delete(id);
		}
	}
}
