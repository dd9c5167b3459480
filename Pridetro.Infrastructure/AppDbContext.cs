/*
 * Entity Framework Core session over the application's tables, exposing one DbSet per domain
 * entity and taking all table mapping from configuration classes in this assembly. Its options,
 * including the database provider and connection string, are supplied by whoever constructs it,
 * here the design-time factory or the dependency-injection registration.
 */
using Pridetro.Domain.Entities;
using Microsoft.EntityFrameworkCore;

namespace Pridetro.Infrastructure;


    public class AppDbContext(DbContextOptions<AppDbContext> options) : DbContext(options)
    {
        /// <summary>
        /// The null-forgiving initializers only silence nullable warnings; DbContext assigns every
        /// public DbSet property when the context is constructed, so these sets are not null in
        /// normal use.
        /// </summary>
        public DbSet<SchoolTerm> SchoolTerms { get; set; } = null!;
        public DbSet<EducationLevel> EducationLevels { get; set; } = null!;
        public DbSet<PostalCode> PostalCodes { get; set; } = null!;
        public DbSet<Occupation> Occupations { get; set; } = null!;
        public DbSet<Student> Students { get; set; } = null!;
        public DbSet<Guardian> Guardians { get; set; } = null!;
        public DbSet<BillingDetail> BillingDetails { get; set; } = null!;
        public DbSet<FeeConcept> FeeConcepts { get; set; } = null!;
        public DbSet<FeePrice> FeePrices { get; set; } = null!;
        public DbSet<Enrollment> Enrollments { get; set; } = null!;
        public DbSet<Invoice> Invoices { get; set; } = null!;
        public DbSet<Setting> Settings { get; set; } = null!;
        public DbSet<PaymentMethod> PaymentMethods { get; set; } = null!;
        public DbSet<InvoicePayment> InvoicePayments { get; set; } = null!;
        public DbSet<StudentRelation> StudentRelations { get; set; } = null!;
        public DbSet<InvoiceReminder> InvoiceReminders { get; set; } = null!;
        public DbSet<Company> Companies { get; set; } = null!;
        public DbSet<TaxRegime> TaxRegimes { get; set; } = null!;
        public DbSet<User> Users { get; set; } = null!;
        public DbSet<PasswordResetToken> PasswordResetTokens { get; set; } = null!;

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Picks up every IEntityTypeConfiguration implementation in the assembly holding this
            // class, so keys, relations and column rules for the sets above are defined in those
            // classes rather than here.
            modelBuilder.ApplyConfigurationsFromAssembly(typeof(AppDbContext).Assembly);
            base.OnModelCreating(modelBuilder);
        }
    }
