/*
 * Entity Framework context that takes its connection from the configuration entry named
 * Database1Entities3 and exposes Admins, songs and Users. Because OnModelCreating throws, the
 * model cannot be built from these classes and must come from mapping metadata.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace FinalDeliverable_EAD.Models
{
    public partial class Database1Entities3 : DbContext
    {
        public Database1Entities3()
            : base("name=Database1Entities3")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        public virtual DbSet<Admin> Admins { get; set; }
        public virtual DbSet<song> songs { get; set; }
        public virtual DbSet<User> Users { get; set; }
    }
}
