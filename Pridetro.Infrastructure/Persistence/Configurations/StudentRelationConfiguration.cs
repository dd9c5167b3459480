/*
 * Maps StudentRelation to student_relations, a link table joining one student to another with a
 * free-text kinship type. Each row points at two students: StudentId through the
 * Student.StudentRelations list, and RelatedStudentId through a navigation with no inverse.
 */
using Pridetro.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Pridetro.Infrastructure.Persistence.Configurations;

public class StudentRelationConfiguration : IEntityTypeConfiguration<StudentRelation>
{
    public void Configure(EntityTypeBuilder<StudentRelation> builder)
    {
        builder.ToTable("student_relations", t => { t.HasComment("Tabla que contiene la relacion de alumnos por parentesco"); });

        builder.HasKey(e => e.Id);

        builder.Property(e => e.Id)
            .HasColumnName("id")
            .HasComment("Identificador único")
            .UseIdentityByDefaultColumn();

        builder.Property(e => e.StudentId)
            .HasColumnName("student_id")
            .HasComment("Identificador único del alumno principal")
            .IsRequired();

        builder.Property(e => e.RelatedStudentId)
            .HasColumnName("related_student_id")
            .HasComment("Identificador único del alumno relacionado")
            .IsRequired();

        // The type is plain text up to 50 characters; nothing here restricts it to a fixed set of
        // values.
        builder.Property(e => e.RelationshipType)
            .HasColumnName("relationship_type")
            .HasComment("Tipo de parentesco (ej. brother, sister, cousin)")
            .HasMaxLength(50)
            .IsRequired();

        builder.Property(e => e.CreatedAt)
            .HasColumnName("created_at")
            .HasComment("Fecha de creación")
            .HasColumnType("timestamptz")
            .ValueGeneratedOnAdd()
            .HasDefaultValueSql("CURRENT_TIMESTAMP");

        builder.HasOne(e => e.Student)
            .WithMany(s => s.StudentRelations)
            .HasForeignKey(e => e.StudentId);

        // Deleting a student also deletes rows naming it as the related student; rows where it is
        // the main student follow the required StudentId relationship, which EF cascades by
        // convention.
        builder.HasOne(e => e.RelatedStudent)
            .WithMany()
            .HasForeignKey(e => e.RelatedStudentId)
            .OnDelete(DeleteBehavior.Cascade);
    }
}
