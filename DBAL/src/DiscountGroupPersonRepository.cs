/*
 * Decides whether a DiscountGroupPerson record's schedule covers the current moment, as a second
 * check beside the generic repository's members.
 */
namespace DBAL
{
	using Models;
	using System;

	public class DiscountGroupPersonRepository : GenericRepository<DiscountGroupPerson>, IDiscountGroupPersonRepository
	{
		private MelreFenDBEntities _mydb;

		public DiscountGroupPersonRepository(MelreFenDBEntities mydb) : base(mydb)
		{
			_mydb = mydb;
		}

		public bool SchedulingIsMatch(int id)
		{
			var query = false;
			var discountPerson = _mydb.DiscountGroupPerson.Find(id);

			// Unscheduled records always match; scheduled ones need both MDate1 and MDate2 to have
			// values.
			if (discountPerson.IsScheduled == true)
			{
				var date1 = discountPerson.MDate1.Value;
				var date2 = discountPerson.MDate2.Value;
				// The window spans whole days, so MDate1 of 10 Mar 15:30 and MDate2 of 12 Mar
				// 08:00 give 10 Mar 00:00:00 to 12 Mar 23:59:59 inclusive.
				var startTime = new DateTime(date1.Year, date1.Month, date1.Day, 0, 0, 0);
				var endTime = new DateTime(date2.Year, date2.Month, date2.Day, 23, 59, 59);

				if (DateTime.Now >= startTime && DateTime.Now <= endTime)
					query = true;
			}
			else
				query = true;

			return query;
		}
	}
}
