using DBAL;
using Xunit;

namespace Melrefen.Tests.DBAL
{
    /// <summary>
    /// The balance label that the person account book puts on every row.
    /// </summary>
    public class PersonRepositoryTests
    {
        [Theory]
        [InlineData(300, 100, "بدهکار")]
        [InlineData(100, 300, "بستانکار")]
        [InlineData(200, 200, "بدون مانده")]
        public void GetRemainderType_NamesTheBalanceFromDebitAndCredit(int bedPrice, int besPrice, string expected)
        {
            using (var db = new MelreFenDBEntities())
            {
                var repository = new PersonRepository(db);

                Assert.Equal(expected, repository.GetRemainderType(bedPrice, besPrice));
            }
        }
    }
}
