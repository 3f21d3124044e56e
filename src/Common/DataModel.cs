/*
 * Declares the Entity Framework Core context that the shared code uses, with one set per table, a
 * connection read from configuration and two query helpers. Callers create a context for each unit
 * of work and dispose of it, as the export and settings code do. The helpers return unexecuted
 * queries, so a caller must enumerate them before disposing of the context that built them.
 */
using System;
using System.Configuration;
using System.Globalization;
using System.Linq;
using Microsoft.EntityFrameworkCore;

namespace Common
{
    // The database of both sites: PostgreSQL through EF Core (schema: db/schema.sql),
    // connection string "DataModel" in each site's web.config.
    public class DataModel : DbContext
    {
        public DbSet<Customer> Customers { get; set; }
        public DbSet<CustomerRegion> CustomerRegions { get; set; }
        public DbSet<IssueFrequency> IssueFrequencies { get; set; }
        public DbSet<Pricing> Pricings { get; set; }
        public DbSet<Organisation> Organisations { get; set; }
        public DbSet<OperatorLogin> OperatorLogins { get; set; }
        public DbSet<Setting> Settings { get; set; }
        public DbSet<BillingProfile> BillingProfiles { get; set; }
        public DbSet<InventoryItemTypeCategory> InventoryItemTypeCategories { get; set; }
        public DbSet<InventoryItemTypeSize> InventoryItemTypeSizes { get; set; }
        public DbSet<InventoryItemType> InventoryItemTypes { get; set; }
        public DbSet<Delivery> Deliveries { get; set; }
        public DbSet<DeliveryLine> DeliveryLines { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // This needs a connection string entry named DataModel in the configuration of the
            // running site, and it is read every time a new context is configured.
            optionsBuilder.UseNpgsql(ConfigurationManager.ConnectionStrings["DataModel"].ConnectionString);
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Setting has no conventional Id key, so Name is made the primary key. This keeps
            // setting names unique and lets Settings.Find look a row up by its name.
            modelBuilder.Entity<Setting>().HasKey(s => s.Name);
        }

        /// <summary>
        /// Returns a composable query rather than results: the customer's item types, with category
        /// and size eager-loaded and sorted by name. The database is only hit when the caller
        /// enumerates the query.
        /// </summary>
        public IQueryable<InventoryItemType> GetCustomerInventory(int customerId)
        {
            return InventoryItemTypes
                .Include(i => i.InventoryItemTypeCategory)
                .Include(i => i.InventoryItemTypeSize)
                .Where(i => i.CustomerId == customerId)
                .OrderBy(i => i.Name);
        }

        // Deliveries dated from the start date through the whole of the end date, oldest first.
        public IQueryable<GetDispatchesReadyToExport_Result> GetDispatchesReadyToExport(string startDate, string endDate)
        {
            // Invariant-culture parsing fixes how the date strings are read whatever the server
            // locale is, and a string that can't be parsed throws here before any query is built.
            var start = DateTime.Parse(startDate, CultureInfo.InvariantCulture);
            // One day is added so the upper bound is exclusive: a date-only end string parses to
            // midnight, and the strict < test then keeps every delivery made at any time on that
            // day.
            var end = DateTime.Parse(endDate, CultureInfo.InvariantCulture).AddDays(1);
            return Deliveries
                .Where(d => d.DateDelivered >= start && d.DateDelivered < end)
                .OrderBy(d => d.DateDelivered)
                .Select(d => new GetDispatchesReadyToExport_Result
                {
                    DeliveryId = d.DeliveryId,
                    DateDelivered = d.DateDelivered,
                    CustomerId = d.CustomerId,
                    Reference = d.Reference
                });
        }
    }
}
