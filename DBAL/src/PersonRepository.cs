/*
 * Queries Person rows through the shared context. It makes exact lookups by code, phone, national
 * or subscription code, substring searches by name, and lists by person type. Single-person
 * lookups use FirstOrDefault without ordering, so they give null on no match and an unspecified
 * one of several matches. List queries are read into memory before returning. It also produces the
 * next numeric person code, the highest Reversion, person type names, and balance rows from the
 * account and remainder views.
 */
using Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DBAL
{
    public class PersonRepository : GenericRepository<Person>, IPersonRepository
    {
        MelreFenDBEntities _mydb;
        public PersonRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            this._mydb = mydb;
        }

        public int MaxReversion()
        {
            return _mydb.Person.Max(x => x.Reversion) ?? 0;
        }

        public Person GetPersonByRowCode(string code)
        {
            return _mydb.Person.FirstOrDefault(x => x.RowCode == code);
        }

        public Person GetPersonByRowCode(string code, byte personTypeId)
        {
            return _mydb.Person.FirstOrDefault(x => x.RowCode == code && x.Fix_PersonType_ID == personTypeId);
        }

        public Person GetCustomerByPhoneNumber(string number)
        {
            return _mydb.Person.FirstOrDefault(x => x.MobileNumber == number);
        }

        public Person GetCustomerByNationalCode(string nationalCode)
        {
            return _mydb.Person.FirstOrDefault(x => x.NationalCode == nationalCode);
        }

        public Person GetCustomerBySubscriptionCode(string subscriptionCode)
        {
            return _mydb.Person.FirstOrDefault(x => x.SubscriptionCode == subscriptionCode);
        }

        /// <summary>
        /// One value is matched against five columns at once. A value that is one person's code and
        /// another person's phone number can therefore return either person.
        /// </summary>
        public Person GetCustomerByAllRows(string value)
        {
            return _mydb.Person.FirstOrDefault(x => x.RowCode == value || x.MobileNumber == value || x.PhoneNumber == value ||
                x.NationalCode == value || x.SubscriptionCode == value);
        }

        public IEnumerable<Person> GetPersonByName(string name)
        {
            return _mydb.Person.Where(x => x.RowName.Contains(name)).ToList();
        }

        public IEnumerable<Person> GetPersonByName(string name, byte personTypeId)
        {
            return _mydb.Person.Where(x => x.RowName.Contains(name) && x.Fix_PersonType_ID == personTypeId).ToList();
        }

        public IEnumerable<Person> GetPersonByTypeId(byte personTypeId)
        {
            return _mydb.Person.Where(x => x.Fix_PersonType_ID == personTypeId).ToList();
        }

        /// <summary>
        /// The highest numeric person code plus 1; codes that are not numbers are skipped, and
        /// with none the result is 1.
        /// </summary>
        public long GenerateRowCode()
        {
            // Every RowCode is loaded and parsed in memory, because TryParse cannot run in SQL;
            // for example, codes "12", "A7" and "40" give 41.
            List<long> codes = new List<long>();
            long longCode = 0;
            foreach (var code in _mydb.Person.Select(x => x.RowCode).ToList())
            {
                // Codes containing letters, or outside the long range, fail TryParse and are left
                // out of the maximum.
                if (long.TryParse(code, out longCode))
                    codes.Add(longCode);
            }
            return codes.Count > 0 ? codes.Max() + 1 : 1;
        }

        public IEnumerable<PersonTypesModel> GetPersonTypes()
        {
            return _mydb.Fix_PersonType.Select(x => new PersonTypesModel { RowID = x.RowID, RowName = x.RowName }).ToList();
        }

        /// <summary>
        /// Debtor when the debit sum is larger, creditor when the credit sum is, settled when they
        /// are equal.
        /// </summary>
        public string GetRemainderType(decimal bedPrice, decimal besPrice)
        {
            if (bedPrice > besPrice)
                return "بدهکار";
            if (bedPrice < besPrice)
                return "بستانکار";
            return "بدون مانده";
        }

        /// <summary>
        /// The expression is applied to the view query before ToList, so the filter runs in the
        /// database rather than after loading.
        /// </summary>
        public IEnumerable<PersonAccountView> GetPersonAccount(Expression<Func<PersonAccountView, bool>> exp)
        {
            return _mydb.PersonAccountView.Where(exp).ToList();
        }

        public PersonRemainderView GetPersonRemainder(int personId, int financial)
        {
            // Null when the view has no row for that person in that financial year.
            return _mydb.PersonRemainderView.FirstOrDefault(x => x.PersonID == personId && x.FinancialYear_ID == financial);
        }
    }
}
