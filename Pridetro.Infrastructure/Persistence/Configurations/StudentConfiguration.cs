/*
 * Maps the Student entity to the PostgreSQL students table with EF Core's fluent API. It sets
 * snake_case column names, length and type limits and database defaults, and a unique enrollment
 * number. It also sets the foreign keys to education level, postal code and student relations. The
 * resulting model drives both migrations and queries.
 */
using Pridetro.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Pridetro.Infrastructure.Persistence.Configurations;

public class StudentConfiguration : IEntityTypeConfiguration<Student>
{
    public void Configure(EntityTypeBuilder<Student> builder)
    {
        // HasComment texts become COMMENT ON statements in migrations and have no effect on
        // queries.
        builder.ToTable("students", t => { t.HasComment("Tabla que contiene los estudiantes"); });

        builder.HasKey(e => e.Id);

        // An identity GENERATED BY DEFAULT column: the database numbers new rows, yet an
        // explicitly given id is still accepted.
        builder.Property(e => e.Id)
            .HasColumnName("id")
            .HasComment("Identificador único")
            .UseIdentityByDefaultColumn();

        builder.Property(e => e.EnrollmentNumber)
            .HasColumnName("enrollment_number")
            .HasComment("Matrícula del alumno")
            .HasMaxLength(10)
            .IsRequired();

        // Two students with the same enrollment number make SaveChanges fail with a
        // DbUpdateException from this unique index.
        builder.HasIndex(e => e.EnrollmentNumber)
            .IsUnique();

        builder.Property(e => e.FirstName)
            .HasColumnName("first_name")
            .HasComment("Nombre del alumno")
            .HasMaxLength(100)
            .IsRequired();

        builder.Property(e => e.LastName)
            .HasColumnName("last_name")
            .HasComment("Apellidos del alumno")
            .HasMaxLength(150)
            .IsRequired();

        builder.Property(e => e.Curp)
            .HasColumnName("curp")
            .HasComment("CURP del alumno")
            .HasMaxLength(18);

        builder.Property(e => e.BirthDate)
            .HasColumnName("birth_date")
            .HasComment("Fecha de nacimiento del alumno")
            .HasColumnType("date")
            .IsRequired();

        builder.Property(e => e.EducationLevelId)
            .HasColumnName("education_level_id")
            .HasComment("Identificador único del nivel educativo")
            .IsRequired();

        builder.Property(e => e.Grade)
            .HasColumnName("grade")
            .HasComment("Grado actual del estudiante (e.g. 1, 2, 3)")
            .IsRequired();

        // group is an SQL reserved word; the Npgsql provider quotes identifiers, so it works as a
        // column name.
        builder.Property(e => e.Group)
            .HasColumnName("group")
            .HasComment("Grupo actual del estudiante")
            .HasMaxLength(5)
            .IsRequired();

        builder.Property(e => e.Street)
            .HasColumnName("street")
            .HasComment("Calles y numero de la dirección")
            .HasMaxLength(255)
            .IsRequired();

        // The address texts below are stored on the student itself next to postal_code_id; only
        // the id is tied to the postal code row, not the texts.
        builder.Property(e => e.PostalCodeId)
            .HasColumnName("postal_code_id")
            .HasComment("Identificador único del código postal")
            .IsRequired();

        builder.Property(e => e.PostalCode)
            .HasColumnName("postal_code")
            .HasComment("Código postal")
            .HasMaxLength(10)
            .IsRequired();

        builder.Property(e => e.Neighborhood)
            .HasColumnName("neighborhood")
            .HasComment("Colonia del código postal")
            .HasMaxLength(150);

        builder.Property(e => e.City)
            .HasColumnName("city")
            .HasComment("Ciudad o Municipio del código postal")
            .HasMaxLength(150)
            .IsRequired();

        builder.Property(e => e.State)
            .HasColumnName("state")
            .HasComment("Estado del código postal")
            .HasMaxLength(100)
            .IsRequired();

        builder.Property(e => e.Country)
            .HasColumnName("country")
            .HasComment("País del código postal")
            .HasMaxLength(100)
            .IsRequired();

        builder.Property(e => e.BankReference)
            .HasColumnName("bank_reference")
            .HasComment("Referencia bancaria del alumno")
            .HasMaxLength(50);

        builder.Property(e => e.Phone)
            .HasColumnName("phone")
            .HasComment("Telefono de contacto")
            .HasMaxLength(20);

        builder.Property(e => e.Email)
            .HasColumnName("email")
            .HasComment("Correo electronico de contacto")
            .HasMaxLength(100);

        // The database default equals the CLR default false, so an unset flag and an explicit
        // false both end up false.
        builder.Property(e => e.HasScholarship)
            .HasColumnName("has_scholarship")
            .HasComment("Indica si el alumno tiene alguna beca activa")
            .HasDefaultValue(false)
            .IsRequired();

        // decimal(5,2) holds values up to 999.99 with two decimals; PostgreSQL rounds extra
        // digits, so 12.345 is stored as 12.35.
        builder.Property(e => e.ScholarshipPercentage)
            .HasColumnName("scholarship_percentage")
            .HasComment("Porcentaje de descuento por beca")
            .HasColumnType("decimal(5,2)")
            .HasDefaultValue(0m)
            .IsRequired();

        // With the string conversion the column holds the enum member's name, and the default
        // Active is written as that name, so renaming a member breaks reading existing rows.
        builder.Property(e => e.Status)
            .HasColumnName("status")
            .HasComment("Estado del alumno (e.g. activo, inactivo)")
            .HasDefaultValue(Domain.Enums.StudentStatus.Active)
            .HasConversion<string>()
            .IsRequired();

        builder.Property(e => e.Comments)
            .HasColumnName("comments")
            .HasComment("Comentarios o notas")
            .HasColumnType("text");

        // When CreatedAt holds its CLR default on insert, EF leaves it out, the database fills
        // CURRENT_TIMESTAMP and EF reads the value back.
        builder.Property(s => s.CreatedAt)
            .HasColumnName("created_at")
            .HasComment("Fecha de creación")
            .HasColumnType("timestamptz")
            .ValueGeneratedOnAdd()
            .HasDefaultValueSql("CURRENT_TIMESTAMP");

        // Gets the same insert-time default as created_at; this mapping does not refresh it on
        // later updates.
        builder.Property(s => s.UpdatedAt)
            .HasColumnName("updated_at")
            .HasComment("Fecha de última actualización")
            .HasColumnType("timestamptz")
            .ValueGeneratedOnAdd()
            .HasDefaultValueSql("CURRENT_TIMESTAMP");

        // WithMany() without a navigation: education levels and postal codes don't list their
        // students, while each student points to one of each through the required ids.
        builder.HasOne(s => s.EducationLevel)
            .WithMany()
            .HasForeignKey(s => s.EducationLevelId);

        builder.HasOne(s => s.PostalCodeInfo)
            .WithMany()
            .HasForeignKey(s => s.PostalCodeId);

        // StudentRelationConfiguration declares this same relationship, so navigations and key
        // must match in both places or EF builds a different model.
        builder.HasMany(s => s.StudentRelations)
            .WithOne(sr => sr.Student)
            .HasForeignKey(sr => sr.StudentId);
    }
}
