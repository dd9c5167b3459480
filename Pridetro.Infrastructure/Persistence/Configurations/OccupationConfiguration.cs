/*
 * Maps the tutor occupation catalogue to the "occupations" table, with an identity key, a required
 * name of up to 100 characters and a creation time filled by the database.
 */
using Pridetro.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Pridetro.Infrastructure.Persistence.Configurations;

/// <summary>
/// Maps the occupation catalogue; names are unique.
/// </summary>
public class OccupationConfiguration : IEntityTypeConfiguration<Occupation>
{
    public void Configure(EntityTypeBuilder<Occupation> builder)
    {
        builder.ToTable("occupations", t => t.HasComment("Tabla que contiene las ocupaciones de los tutores"));

        builder.HasKey(e => e.Id);

        builder.Property(e => e.Id)
            .HasColumnName("id")
            .HasComment("Identificador único")
            .UseIdentityByDefaultColumn();

        builder.Property(e => e.Name)
            .HasColumnName("name")
            .HasComment("Nombre de la ocupación")
            .HasMaxLength(100)
            .IsRequired();

        // A second row with an existing name fails on save. Comparison follows the column
        // collation, so names differing only in case are distinct under PostgreSQL's default.
        builder.HasIndex(e => e.Name)
            .IsUnique();

        builder.Property(e => e.CreatedAt)
            .HasColumnName("created_at")
            .HasComment("Fecha de creación")
            .HasColumnType("timestamptz")
            .ValueGeneratedOnAdd()
            .HasDefaultValueSql("CURRENT_TIMESTAMP");
    }
}
