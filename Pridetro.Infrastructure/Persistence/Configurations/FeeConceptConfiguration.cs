/*
 * Maps FeeConcept to the fee_concepts table, a catalogue of payment concepts that each have a
 * code, a description, an active flag and a creation timestamp filled by the database.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Pridetro.Domain.Entities;

namespace Pridetro.Infrastructure.Persistence.Configurations;

public class FeeConceptConfiguration : IEntityTypeConfiguration<FeeConcept>
{
    public void Configure(EntityTypeBuilder<FeeConcept> builder)
    {
        builder.ToTable(
            "fee_concepts",
            t => t.HasComment(
                "Tabla que contiene los conceptos de pago"
            )
        );

        builder.HasKey(e => e.Id);

        builder.Property(e => e.Id).HasColumnName("id")
            .UseIdentityByDefaultColumn()
            .HasComment("Identificador único");

        builder.Property(e => e.Code).HasColumnName("code")
            .HasMaxLength(50)
            .IsRequired()
            .HasComment("Codigo del concepto (e.g. enrollment, tuition, insurance, daycare)");

        builder.Property(e => e.Description).HasColumnName("description")
            .HasMaxLength(255)
            .IsRequired()
            .HasComment("Descripción del concepto");

        // ValueGeneratedNever makes EF always send IsActive, so false is stored as given. Without
        // it, EF would treat false as unset, and the column default true would be written instead.
        builder.Property(e => e.IsActive).HasColumnName("is_active")
            .HasDefaultValue(true)
            .ValueGeneratedNever()
            .IsRequired()
            .HasComment("Para indicar los conceptos activos/inactivos");

        // CURRENT_TIMESTAMP applies only when the row is inserted, and the generated value is read
        // back into the entity.
        builder.Property(e => e.CreatedAt)
            .HasColumnType("timestamptz")
            .HasDefaultValueSql("CURRENT_TIMESTAMP")
            .ValueGeneratedOnAdd()
            .HasColumnName("created_at")
            .HasComment("Fecha de creación");
    }
}
