/*
 * Entity Framework context exposing Heads, Goods and Pays sets through the CofferDbContext
 * connection name.
 */
using System.Data.Entity;

namespace Melrefen
{
    public class CofferDb : DbContext
    {

        public CofferDb() : base("CofferDbContext")
        {

        }


        public DbSet<Heads> Heads { get; set; }
        public DbSet<Goods> Goods { get; set; }

        public DbSet<Pays> Pays { get; set; }
    }
   
}
