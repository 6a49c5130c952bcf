/*
 * Exposes the domain tables to Entity Framework Core as one context whose queries return untracked
 * entities and whose RFID tag table has a two-column key.
 */
using CertAuth.Domain;
using Microsoft.EntityFrameworkCore;

namespace CertAuth.Data
{
    public class CertAuthContext : DbContext
    {
        public CertAuthContext(DbContextOptions<CertAuthContext> options)
            : base(options)
        {
            // Queried entities are not tracked, so SaveChanges ignores edits to them unless they
            // are attached or updated explicitly.
            ChangeTracker.QueryTrackingBehavior = QueryTrackingBehavior.NoTracking;
        }

        public DbSet<CollectorItemAssoc> Collector_ItemAssoc { get; set; }
        public DbSet<Collectors> Collectors { get; set; }
        public DbSet<Items> Items { get; set; }
        public DbSet<ItemTagAssoc> Item_TagAssoc { get; set; }
        public DbSet<RFIDTagMstr> RFIDTagMstr { get; set; }
        public DbSet<TableDtl> TableDtl { get; set; }
        public DbSet<TableMstr> TableMstr { get; set; }
        public DbSet<User> Users { get; set; }
        public DbSet<VendorMstr> VendorMstr { get; set; }
        public DbSet<User_VendrKey> UserVendrKey { get; set; }
        public DbSet<CollectorItemsList> CollectorItemsList { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Id and TagUID together form the key, so two rows may share an Id when their TagUID
            // differs.
            modelBuilder.Entity<RFIDTagMstr>().HasKey(c => new { c.Id, c.TagUID });
        }
    }
}
