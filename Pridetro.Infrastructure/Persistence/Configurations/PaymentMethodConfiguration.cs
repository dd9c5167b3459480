/*
 * Maps the payment method catalogue to "payment_methods", with a short code, a name and a
 * descriptor, all required, plus a creation time filled by the database. Payments point here with
 * a Restrict delete rule, so a method that is in use cannot be removed.
 */
using Pridetro.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Pridetro.Infrastructure.Persistence.Configurations;

/// <summary>
/// Maps the payment method catalogue. DisplayName is computed and not stored.
/// </summary>
public class PaymentMethodConfiguration : IEntityTypeConfiguration<PaymentMethod>
{
    public void Configure(EntityTypeBuilder<PaymentMethod> builder)
    {
        builder.ToTable("payment_methods", t => t.HasComment("Tabla que contiene las formas de pago"));

        builder.HasKey(e => e.Id);

        builder.Property(e => e.Id)
            .HasColumnName("id")
            .HasComment("Identificador único")
            .UseIdentityByDefaultColumn();

        // Code allows at most 10 characters and has no unique index, so the database accepts two
        // methods with the same code.
        builder.Property(e => e.Code)
            .HasColumnName("code")
            .HasComment("Clave de la forma de pago")
            .HasMaxLength(10)
            .IsRequired();

        builder.Property(e => e.Name)
            .HasColumnName("name")
            .HasComment("Nombre de la forma de pago")
            .HasMaxLength(100)
            .IsRequired();

        // The descriptor is limited to 50 characters and cannot be null, so saving a method
        // without one fails the NOT NULL constraint.
        builder.Property(e => e.PaymentDescriptor)
            .HasColumnName("payment_descriptor")
            .HasComment("Descriptor usado en la referencia del pago")
            .HasMaxLength(50)
            .IsRequired();

        builder.Property(e => e.CreatedAt)
            .HasColumnName("created_at")
            .HasComment("Fecha de creación")
            .HasColumnType("timestamptz")
            .ValueGeneratedOnAdd()
            .HasDefaultValueSql("CURRENT_TIMESTAMP");
    }
}
