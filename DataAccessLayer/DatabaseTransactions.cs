/*
 * Entity Framework context for products, using the connection string named conStr from
 * configuration.
 */
using System.Data.Entity;

namespace DataAccessLayer
{
    public class DatabaseTransactions : DbContext
    {
        public DatabaseTransactions() : base("name=conStr")
        {
        }
        public virtual DbSet<ProductEntity> Product { get; set; }
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Replaces the convention-derived table name so products map to tblProduct.
            modelBuilder.Entity<ProductEntity>().ToTable("tblProduct");
        }
    }
}
