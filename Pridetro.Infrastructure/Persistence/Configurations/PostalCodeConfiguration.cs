/*
 * Maps the postal code catalogue to "postal_codes". Every row carries a code together with its
 * neighborhood, city, state and country, all required text. Rows are looked up by code, so that
 * column is indexed.
 */
using Pridetro.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Pridetro.Infrastructure.Persistence.Configurations;

/// <summary>
/// Maps the postal code catalogue: one row per code and neighborhood.
/// </summary>
public class PostalCodeConfiguration : IEntityTypeConfiguration<PostalCode>
{
    public void Configure(EntityTypeBuilder<PostalCode> builder)
    {
        builder.ToTable("postal_codes", t => t.HasComment("Tabla que contiene el catálogo de códigos postales"));

        builder.HasKey(e => e.Id);

        builder.Property(e => e.Id)
            .HasColumnName("id")
            .HasComment("Identificador único")
            .UseIdentityByDefaultColumn();

        builder.Property(e => e.Code)
            .HasColumnName("code")
            .HasComment("Código postal")
            .HasMaxLength(10)
            .IsRequired();

        // The index is not unique because one code can span several neighborhoods. A code with
        // three neighborhoods is stored as three rows sharing that value, and a lookup by code
        // returns all three.
        builder.HasIndex(e => e.Code);

        builder.Property(e => e.Neighborhood)
            .HasColumnName("neighborhood")
            .HasComment("Colonia")
            .HasMaxLength(150)
            .IsRequired();

        builder.Property(e => e.City)
            .HasColumnName("city")
            .HasComment("Ciudad o Municipio")
            .HasMaxLength(100)
            .IsRequired();

        builder.Property(e => e.State)
            .HasColumnName("state")
            .HasComment("Estado")
            .HasMaxLength(100)
            .IsRequired();

        builder.Property(e => e.Country)
            .HasColumnName("country")
            .HasComment("País")
            .HasMaxLength(100)
            .IsRequired();

        // Only the creation time is kept, filled by CURRENT_TIMESTAMP when no value is supplied;
        // the table has no update timestamp.
        builder.Property(e => e.CreatedAt)
            .HasColumnName("created_at")
            .HasComment("Fecha de creación")
            .HasColumnType("timestamptz")
            .ValueGeneratedOnAdd()
            .HasDefaultValueSql("CURRENT_TIMESTAMP");
    }
}
