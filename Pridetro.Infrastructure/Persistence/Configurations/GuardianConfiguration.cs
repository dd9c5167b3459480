/*
 * Maps Guardian to the guardians table. Each guardian row belongs to one student through the
 * required student_id and may point to an occupation. The student reaches its guardians through
 * its Guardians collection. Deleting a student removes its guardians, while deleting an occupation
 * only clears the link.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Pridetro.Domain.Entities;

namespace Pridetro.Infrastructure.Persistence.Configurations;

public class GuardianConfiguration : IEntityTypeConfiguration<Guardian>
{
    public void Configure(EntityTypeBuilder<Guardian> builder)
    {
        builder.ToTable(
            "guardians",
            t => t.HasComment(
                "Tabla que contiene los tutores"
            )
        );

        builder.HasKey(g => g.Id);

        builder.Property(g => g.Id).HasColumnName("id")
            .UseIdentityByDefaultColumn()
            .HasComment("Identificador único");

        builder.Property(g => g.StudentId).HasColumnName("student_id")
            .IsRequired()
            .HasComment("Identificador único del estudiante");

        builder.Property(g => g.FullName).HasColumnName("full_name")
            .HasMaxLength(150)
            .IsRequired()
            .HasComment("Nombre completo del tutor");

        builder.Property(g => g.Relationship).HasColumnName("relationship")
            .HasMaxLength(50)
            .IsRequired()
            .HasComment("Relación del tutor con el alumno");

        // Phone is not marked required, so the column accepts null. A value longer than 20
        // characters is rejected when it is saved.
        builder.Property(g => g.Phone).HasColumnName("phone")
            .HasMaxLength(20)
            .HasComment("Numero telefonico del tutor");

        builder.Property(g => g.OccupationId).HasColumnName("occupation_id")
            .HasComment("Identificador único de la ocupación del tutor");

        builder.Property(g => g.CreatedAt)
            .HasColumnType("timestamptz")
            .HasDefaultValueSql("CURRENT_TIMESTAMP")
            .ValueGeneratedOnAdd()
            .HasColumnName("created_at")
            .HasComment("Fecha de creación");

        // Like created_at, this is filled by the database only when the row is inserted.
        builder.Property(g => g.UpdatedAt)
            .HasColumnType("timestamptz")
            .HasDefaultValueSql("CURRENT_TIMESTAMP")
            .ValueGeneratedOnAdd()
            .HasColumnName("updated_at")
            .HasComment("Fecha de última actualización");

        // WithMany(s => s.Guardians) pairs this foreign key with the student's collection, so EF
        // keeps both sides in step when guardians are loaded or added. Cascade deletes a student's
        // guardians along with the student.
        builder.HasOne(g => g.Student)
            .WithMany(s => s.Guardians)
            .HasForeignKey(g => g.StudentId)
            .OnDelete(DeleteBehavior.Cascade);

        // SetNull writes null into occupation_id for every guardian of a deleted occupation, so
        // the guardian row is kept. This needs occupation_id to be nullable.
        builder.HasOne(g => g.Occupation)
            .WithMany()
            .HasForeignKey(g => g.OccupationId)
            .OnDelete(DeleteBehavior.SetNull);
    }
}
