/*
 * Maps FeePrice to fee_prices, where each row is the amount charged for one fee concept at one
 * education level in one school term. A unique index on that triple allows only one price per
 * combination. Restrict rules on all three foreign keys stop a term, a level or a concept from
 * being deleted while prices point at it. The database fills both timestamps on insert.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Pridetro.Domain.Entities;

namespace Pridetro.Infrastructure.Persistence.Configurations;

public class FeePriceConfiguration : IEntityTypeConfiguration<FeePrice>
{
    public void Configure(EntityTypeBuilder<FeePrice> builder)
    {
        builder.ToTable(
            "fee_prices",
            t => t.HasComment(
                "Tabla que contiene los precios de los conceptos de pago"
            )
        );

        builder.HasKey(e => e.Id);

        // A second row with the same term, level and concept ids fails with a unique violation, so
        // changing a price means updating the existing row.
        builder.HasIndex(
            e => new
            {
                e.SchoolTermId,
                e.EducationLevelId,
                e.FeeConceptId
            }
        ).IsUnique();

        builder.Property(e => e.Id).HasColumnName("id")
            .UseIdentityByDefaultColumn()
            .HasComment("Identificador único");

        builder.Property(e => e.SchoolTermId).HasColumnName("school_term_id")
            .IsRequired()
            .HasComment("Identificador único del ciclo escolar");

        builder.Property(e => e.EducationLevelId).HasColumnName("education_level_id")
            .IsRequired()
            .HasComment("Identificador único del nivel educativo");

        builder.Property(e => e.FeeConceptId).HasColumnName("fee_concept_id")
            .IsRequired()
            .HasComment("Identificador único del concepto");

        // decimal(10,2) holds two decimals and at most eight digits before the point, so the
        // largest amount is 99999999.99. PostgreSQL rounds extra decimals, for example 1250.555 is
        // stored as 1250.56.
        builder.Property(e => e.TotalAmount).HasColumnName("total_amount")
            .HasColumnType("decimal(10,2)")
            .IsRequired()
            .HasComment("Precio total del concepto");

        builder.Property(e => e.CreatedAt)
            .HasColumnType("timestamptz")
            .HasDefaultValueSql("CURRENT_TIMESTAMP")
            .ValueGeneratedOnAdd()
            .HasColumnName("created_at")
            .HasComment("Fecha de creación");

        // The default fires only on insert, so this mapping alone does not refresh updated_at on
        // later changes.
        builder.Property(e => e.UpdatedAt)
            .HasColumnType("timestamptz")
            .HasDefaultValueSql("CURRENT_TIMESTAMP")
            .ValueGeneratedOnAdd()
            .HasColumnName("updated_at")
            .HasComment("Fecha de última actualización");

        // The database refuses to delete a school term that still has prices.
        builder.HasOne(e => e.SchoolTerm)
            .WithMany()
            .HasForeignKey(e => e.SchoolTermId)
            .OnDelete(DeleteBehavior.Restrict);

        builder.HasOne(e => e.EducationLevel)
            .WithMany()
            .HasForeignKey(e => e.EducationLevelId)
            .OnDelete(DeleteBehavior.Restrict);

        // None of the three relations declares a collection on the principal side, so prices are
        // reached only from FeePrice.
        builder.HasOne(e => e.FeeConcept)
            .WithMany()
            .HasForeignKey(e => e.FeeConceptId)
            .OnDelete(DeleteBehavior.Restrict);
    }
}
