/*
 * Maps the school entity to the companies table, giving each property a snake_case column, a
 * length limit, a required flag and a database comment. It covers the trade and legal names, tax
 * data, address, phone, email, bank details and logo path. The address is stored as text beside a
 * postal code reference, and the tax regime is a second reference; Restrict keeps either
 * referenced row from being deleted while a company points at it. Unlike billing_details, the
 * timestamps here get no database default.
 */
using Pridetro.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Pridetro.Infrastructure.Persistence.Configurations;

public class CompanyConfiguration : IEntityTypeConfiguration<Company>
{
    public void Configure(EntityTypeBuilder<Company> builder)
    {
        builder.ToTable("companies", t => t.HasComment("Tabla que contiene los datos de la escuela"));

        builder.HasKey(e => e.Id);
        // Identity by default, as on the other tables: generated when omitted, an explicit id
        // still accepted.
        builder.Property(e => e.Id).HasColumnName("id").HasComment("Identificador único").UseIdentityByDefaultColumn();
        builder.Property(e => e.Name)
            .HasColumnName("name")
            .HasMaxLength(150)
            .HasComment("Nombre comercial de la escuela")
            .IsRequired();
        // legal_name is not marked required, so its nullability follows the property type; tax_id
        // is required and capped at 20 characters.
        builder.Property(e => e.LegalName)
            .HasColumnName("legal_name").HasMaxLength(255).HasComment("Razón social de la escuela");
        builder.Property(e => e.TaxId)
            .HasColumnName("tax_id").HasMaxLength(20).HasComment("RFC o equivalente fiscal").IsRequired();
        
        builder.Property(e => e.TaxRegimeId)
            .HasColumnName("tax_regime_id")
            .HasComment("Identificador único del régimen fiscal")
            .IsRequired();
        builder.Property(e => e.Street)
            .HasColumnName("street").HasMaxLength(255).HasComment("Calles y numero de la dirección")
            .IsRequired();
        
        // The text columns below repeat the address details beside this reference; this mapping
        // does not tie their values to the referenced postal code row.
        builder.Property(e => e.PostalCodeId)
            .HasColumnName("postal_code_id")
            .HasComment("Identificador único del código postal")
            .IsRequired();
        builder.Property(e => e.PostalCode)
            .HasColumnName("postal_code")
            .HasMaxLength(10)
            .HasComment("Código postal")
            .IsRequired();
        // Neighborhood is required here, while the same column on billing_details is not.
        builder.Property(e => e.Neighborhood)
            .HasColumnName("neighborhood")
            .HasMaxLength(150)
            .HasComment("Colonia del código postal")
            .IsRequired();
        builder.Property(e => e.City)
            .HasColumnName("city")
            .HasMaxLength(150)
            .HasComment("Ciudad o Municipio del código postal")
            .IsRequired();
        builder.Property(e => e.State)
            .HasColumnName("state")
            .HasMaxLength(100)
            .HasComment("Estado del código postal")
            .IsRequired();
        builder.Property(e => e.Country)
            .HasColumnName("country")
            .HasMaxLength(100)
            .HasComment("País del código postal")
            .IsRequired();
        builder.Property(e => e.Phone)
            .HasColumnName("phone")
            .HasMaxLength(20)
            .HasComment("Telefono de la escuela")
            .IsRequired();
        builder.Property(e => e.Email)
            .HasColumnName("email")
            .HasMaxLength(100)
            .HasComment("Correo electronico de la escuela")
            .IsRequired();
        
        builder.Property(e => e.BankName)
            .HasColumnName("bank_name").HasMaxLength(100).HasComment("Nombre del banco").IsRequired();
        // bank_branch is the only bank column without IsRequired.
        builder.Property(e => e.BankBranch)
            .HasColumnName("bank_branch").HasMaxLength(20).HasComment("Sucursal del banco");
        builder.Property(e => e.BankAccount)
            .HasColumnName("bank_account").HasMaxLength(30).HasComment("Cuenta bancaria").IsRequired();
        // The 18-character cap matches the fixed length of a CLABE.
        builder.Property(e => e.Clabe)
            .HasColumnName("clabe").HasMaxLength(18).HasComment("CLABE interbancaria").IsRequired();
        
        // Optional path or URL, up to 255 characters.
        builder.Property(e => e.LogoUrl)
            .HasColumnName("logo_url").HasMaxLength(255).HasComment("Ruta o URL del logo institucional");

        // With no default SQL or value generation, created_at and updated_at store whatever the
        // entity holds when it is saved.
        builder.Property(s => s.CreatedAt)
            .HasColumnName("created_at")
            .HasColumnType("timestamptz")
            .HasComment("Fecha de creación");
        builder.Property(s => s.UpdatedAt)
            .HasColumnName("updated_at")
            .HasColumnType("timestamptz")
            .HasComment("Fecha de última actualización");

        builder.HasOne(c => c.PostalCodeInfo)
            .WithMany()
            .HasForeignKey(c => c.PostalCodeId)
            .OnDelete(DeleteBehavior.Restrict);

        // Each company needs a tax regime row; Restrict stops that row from being deleted while a
        // company references it.
        builder.HasOne(c => c.TaxRegime)
            .WithMany()
            .HasForeignKey(c => c.TaxRegimeId)
            .OnDelete(DeleteBehavior.Restrict);
    }
}
