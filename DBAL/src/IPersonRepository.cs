/*
 * Declares person data access: lookups by row code, name or type; customer lookups by phone,
 * national code, subscription code or any of these; row-code generation; person types; and account
 * and remainder views.
 */
using Models;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace DBAL
{
    public interface IPersonRepository
    {
        int MaxReversion();

        Person GetPersonByRowCode(string code);

        /// <summary>
        /// The overloads taking personTypeId narrow the same lookup to one person type.
        /// </summary>
        Person GetPersonByRowCode(string code, byte personTypeId);

        Person GetCustomerByPhoneNumber(string number);

        Person GetCustomerByNationalCode(string nationalCode);

        Person GetCustomerBySubscriptionCode(string subscriptionCode);

        Person GetCustomerByAllRows(string value);

        IEnumerable<Person> GetPersonByName(string name);

        IEnumerable<Person> GetPersonByName(string name, byte personTypeId);

        IEnumerable<Person> GetPersonByTypeId(byte personTypeId);

        long GenerateRowCode();

        IEnumerable<PersonTypesModel> GetPersonTypes();

        string GetRemainderType(decimal bedPrice, decimal besPrice);

        IEnumerable<PersonAccountView> GetPersonAccount(Expression<System.Func<PersonAccountView, bool>> exp);

        /// <summary>
        /// The remainder is requested for one person in one financial period passed as an int.
        /// </summary>
        PersonRemainderView GetPersonRemainder(int personId, int financial);
    }
}
