/*
 * Entity Framework database-first context. The constructor reads the connection string named
 * DataBaseEntities from the application config, and each DbSet exposes one table as tracked entity
 * objects.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace LorvaRia
{
    public partial class DataBaseEntities : DbContext
    {
        public DataBaseEntities()
            : base("name=DataBaseEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Code-first model building is refused, so the model has to come from an existing
            // database mapping.
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<Manufacturer> Manufacturer { get; set; }
        public virtual DbSet<Orders> Orders { get; set; }
        public virtual DbSet<Point_Issue> Point_Issue { get; set; }
        public virtual DbSet<Products> Products { get; set; }
        public virtual DbSet<Roles> Roles { get; set; }
        public virtual DbSet<Users> Users { get; set; }
        public virtual DbSet<Orders_Products> Orders_Products { get; set; }
        public virtual DbSet<Warehouse> Warehouse { get; set; }
    }
}
