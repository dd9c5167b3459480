/*
 * Tells EF Core how an invoice maps to the PostgreSQL "invoices" table: snake_case column names,
 * database comments, fixed decimal precisions for the money fields, and foreign keys. The delete
 * rules here work together with InvoicePaymentConfiguration's. Removing a student cascades to the
 * student's invoices, and from each invoice to its reminders and payments. Catalogue rows that
 * invoices still reference cannot be deleted.
 */
using Pridetro.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Pridetro.Infrastructure.Persistence.Configurations;

/// <summary>
/// Maps invoices. The status is stored as its integer value; StatusDescription is computed.
/// </summary>
public class InvoiceConfiguration : IEntityTypeConfiguration<Invoice>
{
    public void Configure(EntityTypeBuilder<Invoice> builder)
    {
        builder.ToTable("invoices", t => t.HasComment("Tabla que contiene los cargos de los alumnos"));

        builder.HasKey(e => e.Id);

        // UseIdentityByDefaultColumn creates a GENERATED BY DEFAULT AS IDENTITY column: the
        // database numbers new rows, but an insert that supplies an explicit id is still accepted.
        builder.Property(e => e.Id)
            .HasColumnName("id")
            .HasComment("Identificador único")
            .UseIdentityByDefaultColumn();

        builder.Property(e => e.StudentId)
            .HasColumnName("student_id")
            .HasComment("Identificador único del alumno");

        builder.Property(e => e.SchoolTermId)
            .HasColumnName("school_term_id")
            .HasComment("Identificador único del ciclo escolar");

        builder.Property(e => e.EducationLevelId)
            .HasColumnName("education_level_id")
            .HasComment("Identificador único del nivel educativo");

        builder.Property(e => e.Grade)
            .HasColumnName("grade")
            .HasComment("Grado del alumno al generar el cargo");

        // IsRequired with HasMaxLength(10) gives a NOT NULL varchar(10), so a missing or longer
        // group fails in the database when changes are saved.
        builder.Property(e => e.Group)
            .HasColumnName("group")
            .HasComment("Grupo del alumno al generar el cargo")
            .HasMaxLength(10)
            .IsRequired();

        builder.Property(e => e.FeeConceptId)
            .HasColumnName("fee_concept_id")
            .HasComment("Identificador único del concepto");

        builder.Property(e => e.Description)
            .HasColumnName("description")
            .HasComment("Descripción del cargo")
            .HasMaxLength(200)
            .IsRequired();

        // decimal(10,2) holds eight integer digits and two decimals, so the largest amount is
        // 99999999.99, and PostgreSQL rounds any extra decimals on insert.
        builder.Property(e => e.SubtotalAmount)
            .HasColumnName("subtotal_amount")
            .HasColumnType("decimal(10,2)")
            .HasComment("Importe del cargo");

        builder.Property(e => e.DiscountAmount)
            .HasColumnName("discount_amount")
            .HasColumnType("decimal(10,2)")
            .HasComment("Importe del descuento");

        // decimal(5,4) keeps four decimals and one integer digit: 0.25 is stored as 0.2500 and 1
        // as 1.0000, while 10 or more overflows and is rejected.
        builder.Property(e => e.DiscountPercentage)
            .HasColumnName("discount_percentage")
            .HasColumnType("decimal(5,4)")
            .HasComment("Porcentaje de descuento (0.25 = 25%)");

        builder.Property(e => e.TotalAmount)
            .HasColumnName("total_amount")
            .HasColumnType("decimal(10,2)")
            .HasComment("Importe a pagar");

        // The date column type keeps only the calendar day, so any time of day on DueDate is not
        // stored.
        builder.Property(e => e.DueDate)
            .HasColumnName("due_date")
            .HasColumnType("date")
            .HasComment("Fecha de vencimiento");

        builder.Property(e => e.PeriodNumber)
            .HasColumnName("period_number")
            .HasComment("Mes que cubre el cargo (1 a 12)");

        builder.Property(e => e.Status)
            .HasColumnName("status")
            .HasComment("Estado del cargo");

        // With ValueGeneratedOnAdd and a SQL default, EF Core omits the column from the INSERT
        // while the property holds its CLR default. PostgreSQL then fills in CURRENT_TIMESTAMP,
        // and the value is read back after the save.
        builder.Property(e => e.CreatedAt)
            .HasColumnName("created_at")
            .HasComment("Fecha de creación")
            .HasColumnType("timestamptz")
            .ValueGeneratedOnAdd()
            .HasDefaultValueSql("CURRENT_TIMESTAMP");

        // UpdatedAt has no default and no generation rule, so it only changes when code assigns it
        // before saving.
        builder.Property(e => e.UpdatedAt)
            .HasColumnName("updated_at")
            .HasComment("Fecha de última actualización")
            .HasColumnType("timestamptz");

        // Deleting a student deletes the student's invoices.
        builder.HasOne(e => e.Student)
            .WithMany()
            .HasForeignKey(e => e.StudentId)
            .OnDelete(DeleteBehavior.Cascade);

        // Restrict makes deleting a school term fail while any invoice still points to it, and the
        // education level and fee concept below follow the same rule.
        builder.HasOne(e => e.SchoolTerm)
            .WithMany()
            .HasForeignKey(e => e.SchoolTermId)
            .OnDelete(DeleteBehavior.Restrict);

        builder.HasOne(e => e.EducationLevel)
            .WithMany()
            .HasForeignKey(e => e.EducationLevelId)
            .OnDelete(DeleteBehavior.Restrict);

        builder.HasOne(e => e.FeeConcept)
            .WithMany()
            .HasForeignKey(e => e.FeeConceptId)
            .OnDelete(DeleteBehavior.Restrict);

        // Reminders are linked from this side, so InvoiceReminderConfiguration maps only their
        // columns. Deleting an invoice deletes its reminders.
        builder.HasMany(e => e.Reminders)
            .WithOne(r => r.Invoice)
            .HasForeignKey(r => r.InvoiceId)
            .OnDelete(DeleteBehavior.Cascade);
    }
}
