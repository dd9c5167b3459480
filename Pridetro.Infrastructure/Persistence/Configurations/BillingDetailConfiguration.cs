/*
 * Maps the billing data entity to the billing_details table in PostgreSQL, giving each property a
 * column name, length limit, required flag and database comment. Ids come from an identity column,
 * the address is kept as text beside a postal code reference, and both timestamps default to the
 * current instant on insert. The two relationships at the end link each row to at most one
 * student, and it is removed with that student, and to a postal code row that cannot be deleted
 * while referenced.
 */
using Pridetro.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Pridetro.Infrastructure.Persistence.Configurations;

public class BillingDetailConfiguration : IEntityTypeConfiguration<BillingDetail>
{
    public void Configure(EntityTypeBuilder<BillingDetail> builder)
    {
        builder.ToTable("billing_details", t => t.HasComment("Tabla que contiene los datos de facturación"));

        builder.HasKey(e => e.Id);
        // Identity by default: the database assigns the id when none is given, but an explicit id
        // on insert is still accepted.
        builder.Property(e => e.Id).HasColumnName("id").HasComment("Identificador único").UseIdentityByDefaultColumn();
        builder.Property(e => e.StudentId)
            .HasColumnName("student_id")
            .HasComment("Identificador único del estudiante")
            .IsRequired();
        // False is also the CLR default, so EF Core treats it as unset on insert and lets the
        // column default, also false, fill it; the stored result is the same either way.
        builder.Property(e => e.UseForReceipt)
            .HasColumnName("use_for_receipt")
            .HasDefaultValue(false)
            .HasComment("Para indicar si se usan los datos en el recibo")
            .IsRequired();
        // Without IsRequired, whether legal_name accepts null follows the nullability of the
        // entity property.
        builder.Property(e => e.LegalName)
            .HasColumnName("legal_name").HasMaxLength(255).HasComment("Razón social de facturación");
        builder.Property(e => e.TaxId)
            .HasColumnName("tax_id").HasMaxLength(20).HasComment("RFC o equivalente fiscal de facturación").IsRequired();
        builder.Property(e => e.Street)
            .HasColumnName("street").HasMaxLength(255).HasComment("Calles y numero de la dirección").IsRequired();
        
        // The postal code, neighborhood, city, state and country below are stored as text in this
        // row beside this reference; nothing in this mapping keeps them matched to the referenced
        // row.
        builder.Property(e => e.PostalCodeId)
            .HasColumnName("postal_code_id")
            .HasComment("Identificador único del código postal")
            .IsRequired();
        builder.Property(e => e.PostalCode)
            .HasColumnName("postal_code")
            .HasMaxLength(10)
            .HasComment("Código postal")
            .IsRequired();
        builder.Property(e => e.Neighborhood)
            .HasColumnName("neighborhood")
            .HasMaxLength(150)
            .HasComment("Colonia del código postal");
        builder.Property(e => e.City)
            .HasColumnName("city")
            .HasMaxLength(150)
            .HasComment("Ciudad o Municipio del código postal")
            .IsRequired();
        builder.Property(e => e.State)
            .HasColumnName("state")
            .HasMaxLength(100)
            .HasComment("Estado del código postal")
            .IsRequired();
        builder.Property(e => e.Country)
            .HasColumnName("country")
            .HasMaxLength(100)
            .HasComment("País del código postal")
            .IsRequired();

        // The default stores the current instant in a timestamptz column; it only applies when the
        // insert omits the value.
        builder.Property(s => s.CreatedAt)
            .HasColumnName("created_at")
            .HasColumnType("timestamptz")
            .HasComment("Fecha de creación")
            .HasDefaultValueSql("CURRENT_TIMESTAMP")
            .ValueGeneratedOnAdd();
        // Same insert-only default as created_at; nothing in this mapping changes updated_at when
        // a row is updated.
        builder.Property(s => s.UpdatedAt)
            .HasColumnName("updated_at")
            .HasColumnType("timestamptz")
            .HasComment("Fecha de última actualización")
            .HasDefaultValueSql("CURRENT_TIMESTAMP")
            .ValueGeneratedOnAdd();

        // Billing detail is the dependent side of a one-to-one with the student, so student_id
        // holds at most one row per student; deleting a student deletes its billing row too.
        builder.HasOne(b => b.Student)
            .WithOne(s => s.BillingDetail)
            .HasForeignKey<BillingDetail>(b => b.StudentId)
            .OnDelete(DeleteBehavior.Cascade);

        // Many billing rows may share one postal code row; Restrict blocks deleting a postal code
        // that rows here still reference.
        builder.HasOne(b => b.PostalCodeInfo)
            .WithMany()
            .HasForeignKey(b => b.PostalCodeId)
            .OnDelete(DeleteBehavior.Restrict);
    }
}
