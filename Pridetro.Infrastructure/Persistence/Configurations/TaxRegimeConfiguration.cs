/*
 * Maps TaxRegime to tax_regimes, a catalog holding an identity id, a short code, a name and an
 * insert timestamp filled by the database.
 */
using Pridetro.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Pridetro.Infrastructure.Persistence.Configurations;

public class TaxRegimeConfiguration : IEntityTypeConfiguration<TaxRegime>
{
    public void Configure(EntityTypeBuilder<TaxRegime> builder)
    {
        builder.ToTable("tax_regimes", t =>
        {
            t.HasComment("Tabla que contiene los regímenes fiscales");
        });

        builder.HasKey(e => e.Id);

        builder.Property(e => e.Id)
            .HasColumnName("id")
            .HasComment("Identificador único")
            .UseIdentityByDefaultColumn();

        builder.Property(e => e.Code)
            .HasColumnName("code")
            .HasComment("Codigo del regimen fiscal")
            .HasMaxLength(10)
            .IsRequired();

        builder.Property(e => e.Name)
            .HasColumnName("name")
            .HasComment("Nombre del régimen fiscal")
            .HasMaxLength(150)
            .IsRequired();

        // Only the name is unique; two regimes may share a code, while a duplicate name makes
        // SaveChanges fail with a DbUpdateException.
        builder.HasIndex(e => e.Name)
            .IsUnique();

        // The database applies CURRENT_TIMESTAMP on insert when CreatedAt is left at its default,
        // and EF reads the value back.
        builder.Property(e => e.CreatedAt)
            .HasColumnName("created_at")
            .HasComment("Fecha de creación")
            .HasColumnType("timestamptz")
            .ValueGeneratedOnAdd()
            .HasDefaultValueSql("CURRENT_TIMESTAMP");
    }
}
