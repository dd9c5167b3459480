/*
 * Maps the Enrollment entity to the PostgreSQL enrollments table with EF Core's fluent API. Each
 * property gets a snake_case column and a database comment, and the database fills the key and the
 * timestamps. An enrollment ties one student to one school term and one education level. Deleting
 * the student deletes its enrollments, but a term or level that enrollments still use cannot be
 * deleted.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Enums;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Pridetro.Infrastructure.Persistence.Configurations;

public class EnrollmentConfiguration : IEntityTypeConfiguration<Enrollment>
{
    public void Configure(EntityTypeBuilder<Enrollment> builder)
    {
        builder.ToTable("enrollments", t => t.HasComment("Tabla que contiene las inscripciones de los alumnos"));
        builder.HasKey(e => e.Id);

        // Identity BY DEFAULT lets the database number new rows but still accepts an id that is
        // supplied explicitly.
        builder.Property(e => e.Id)
            .HasColumnName("id")
            .UseIdentityByDefaultColumn()
            .HasComment("Identificador único");

        builder.Property(e => e.StudentId)
            .HasColumnName("student_id")
            .IsRequired()
            .HasComment("Identificador único del estudiante");

        builder.Property(e => e.SchoolTermId)
            .HasColumnName("school_term_id")
            .IsRequired()
            .HasComment("Identificador único del ciclo escolar");

        builder.Property(e => e.EducationLevelId)
            .HasColumnName("education_level_id")
            .IsRequired()
            .HasComment("Identificador único del nivel educativo");

        builder.Property(e => e.Grade)
            .HasColumnName("grade")
            .IsRequired()
            .HasComment("Grado del estudiante (e.g. 1, 2, 3)");

        // group is an SQL reserved word, so handwritten SQL must quote it as "group". The
        // varchar(5) column rejects a value longer than five characters when it is saved.
        builder.Property(e => e.Group)
            .HasColumnName("group")
            .HasMaxLength(5)
            .IsRequired()
            .HasComment("Grupo del estudiante");

        // A date column keeps no time of day, so any time part of the value is dropped.
        builder.Property(e => e.EnrollmentDate)
            .HasColumnName("enrollment_date")
            .HasColumnType("date")
            .IsRequired()
            .HasComment("Fecha de inscripción");

        builder.Property(e => e.WithdrawalDate)
            .HasColumnName("withdrawal_date")
            .HasColumnType("date")
            .HasComment("Fecha de baja");

        // The enum is stored as the text of its member name. On insert, EF Core leaves out a
        // Status still equal to the enum's zero value, and the column default Active is written
        // instead.
        builder.Property(e => e.Status)
            .HasColumnName("status")
            .HasConversion<string>()
            .HasDefaultValue(EnrollmentStatus.Active)
            .IsRequired()
            .HasComment("Estado de la inscripción");

        // When CreatedAt is left at its default, EF omits it from the INSERT, lets
        // CURRENT_TIMESTAMP fill it, and reads the value back.
        builder.Property(e => e.CreatedAt)
            .HasColumnType("timestamptz")
            .HasDefaultValueSql("CURRENT_TIMESTAMP")
            .ValueGeneratedOnAdd()
            .HasColumnName("created_at")
            .HasComment("Fecha de creación");

        // The column default fires only on insert, so this mapping alone leaves updated_at
        // unchanged when a row is modified later.
        builder.Property(e => e.UpdatedAt)
            .HasColumnType("timestamptz")
            .HasDefaultValueSql("CURRENT_TIMESTAMP")
            .ValueGeneratedOnAdd()
            .HasColumnName("updated_at")
            .HasComment("Fecha de última actualización");

        // WithMany() with no argument gives Student no collection of enrollments. Cascade means
        // deleting a student also deletes its enrollment rows.
        builder.HasOne(e => e.Student)
            .WithMany()
            .HasForeignKey(e => e.StudentId)
            .OnDelete(DeleteBehavior.Cascade);

        // Restrict makes the database refuse to delete a school term that enrollments still
        // reference. The education level below follows the same rule.
        builder.HasOne(e => e.SchoolTerm)
            .WithMany()
            .HasForeignKey(e => e.SchoolTermId)
            .OnDelete(DeleteBehavior.Restrict);

        builder.HasOne(e => e.EducationLevel)
            .WithMany()
            .HasForeignKey(e => e.EducationLevelId)
            .OnDelete(DeleteBehavior.Restrict);
    }
}
