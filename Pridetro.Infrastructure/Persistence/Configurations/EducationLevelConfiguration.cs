/*
 * Maps education levels to the education_levels table: an identity id, a unique name, the maximum
 * number of grades, optional SAT and SEP codes, and a creation timestamp filled by the database.
 */
using Pridetro.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Pridetro.Infrastructure.Persistence.Configurations;

public class EducationLevelConfiguration : IEntityTypeConfiguration<EducationLevel>
{
    public void Configure(EntityTypeBuilder<EducationLevel> builder)
    {
        builder.ToTable("education_levels", t => t.HasComment("Tabla que contiene los niveles educativos"));

        builder.HasKey(e => e.Id);
        // The database generates the id when an insert leaves it out, and an explicit id is still
        // accepted.
        builder.Property(e => e.Id).HasColumnName("id").HasComment("Identificador único").ValueGeneratedOnAdd()
            .UseIdentityByDefaultColumn();
        builder.Property(e => e.Name)
            .HasColumnName("name")
            .IsRequired()
            .HasMaxLength(100)
            .HasComment("Nombre del nivel educativo (e.g. Primaria, Secundaria)");
        // The unique index makes the database reject a second level with the same name, so saving
        // a duplicate fails.
        builder.HasIndex(e => e.Name).IsUnique();

        // Required, but this mapping sets no range limit on the number of grades.
        builder.Property(e => e.MaxGrades)
            .HasColumnName("max_grades")
            .IsRequired()
            .HasComment("Numero maximo de grados del nivel educativo");

        // The default is the current instant and applies only when the insert leaves the value
        // out; there is no updated_at column on this table.
        builder.Property(s => s.CreatedAt)
            .HasColumnName("created_at")
            .HasColumnType("timestamptz")
            .HasComment("Fecha de creación")
            .HasDefaultValueSql("CURRENT_TIMESTAMP")
            .ValueGeneratedOnAdd();

        // Neither code column is marked required, so their nullability follows the property types.
        builder.Property(e => e.SatCode)
            .HasColumnName("sat_code")
            .HasMaxLength(20)
            .HasComment("Clave SAT asociada al nivel educativo");

        builder.Property(e => e.IncorporationCode)
            .HasColumnName("incorporation_code")
            .HasMaxLength(30)
            .HasComment("Clave de Incorporación oficial de la SEP");
    }
}
