/*
 * Maps school terms to "school_terms", with a required name, start and end dates, and creation and
 * update timestamps. Invoices reference a term with a Restrict delete rule, so a term that still
 * has invoices cannot be deleted.
 */
using Pridetro.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Pridetro.Infrastructure.Persistence.Configurations;

/// <summary>
/// Maps school terms. Start and end are plain dates.
/// </summary>
public class SchoolTermConfiguration : IEntityTypeConfiguration<SchoolTerm>
{
    public void Configure(EntityTypeBuilder<SchoolTerm> builder)
    {
        builder.ToTable("school_terms", t => t.HasComment("Tabla que contiene los ciclos escolares"));

        builder.HasKey(e => e.Id);

        builder.Property(e => e.Id)
            .HasColumnName("id")
            .HasComment("Identificador único")
            .UseIdentityByDefaultColumn();

        builder.Property(e => e.Name)
            .HasColumnName("name")
            .HasComment("Nombre del ciclo escolar")
            .HasMaxLength(100)
            .IsRequired();

        // Both bounds keep only the calendar day. This mapping sets no rule that StartAt comes
        // before EndAt, so any ordering check is up to the calling code.
        builder.Property(e => e.StartAt)
            .HasColumnName("start_at")
            .HasColumnType("date")
            .HasComment("Fecha de inicio del ciclo escolar");

        builder.Property(e => e.EndAt)
            .HasColumnName("end_at")
            .HasColumnType("date")
            .HasComment("Fecha de fin del ciclo escolar");

        builder.Property(e => e.CreatedAt)
            .HasColumnName("created_at")
            .HasComment("Fecha de creación")
            .HasColumnType("timestamptz")
            .ValueGeneratedOnAdd()
            .HasDefaultValueSql("CURRENT_TIMESTAMP");

        // Unlike CreatedAt, UpdatedAt gets no database default, so it holds whatever code assigned
        // before the save.
        builder.Property(e => e.UpdatedAt)
            .HasColumnName("updated_at")
            .HasComment("Fecha de última actualización")
            .HasColumnType("timestamptz");
    }
}
