/*
 * Maps invoice payments to the "invoice_payments" table, with each row tied to one invoice and one
 * payment method. WithMany() is called without a collection, so this mapping gives the invoice no
 * navigation to its payments; they are reached only from the payment side.
 */
using Pridetro.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Pridetro.Infrastructure.Persistence.Configurations;

/// <summary>
/// Maps the payments of invoices.
/// </summary>
public class InvoicePaymentConfiguration : IEntityTypeConfiguration<InvoicePayment>
{
    public void Configure(EntityTypeBuilder<InvoicePayment> builder)
    {
        builder.ToTable("invoice_payments", t => t.HasComment("Tabla que contiene los pagos de los cargos"));

        builder.HasKey(e => e.Id);

        builder.Property(e => e.Id)
            .HasColumnName("id")
            .HasComment("Identificador único")
            .UseIdentityByDefaultColumn();

        builder.Property(e => e.InvoiceId)
            .HasColumnName("invoice_id")
            .HasComment("Identificador único del cargo");

        builder.Property(e => e.PaymentDate)
            .HasColumnName("payment_date")
            .HasColumnType("date")
            .HasComment("Fecha del pago");

        // Uses the same decimal(10,2) range as the invoice amounts, so a single payment can be at
        // most 99999999.99.
        builder.Property(e => e.AmountPaid)
            .HasColumnName("amount_paid")
            .HasColumnType("decimal(10,2)")
            .HasComment("Importe pagado");

        builder.Property(e => e.PaymentMethodId)
            .HasColumnName("payment_method_id")
            .HasComment("Identificador único de la forma de pago");

        // Reference has no IsRequired call, so its nullability follows the property type; only its
        // length is capped, at 100 characters.
        builder.Property(e => e.Reference)
            .HasColumnName("reference")
            .HasComment("Referencia del pago")
            .HasMaxLength(100);

        builder.Property(e => e.CreatedAt)
            .HasColumnName("created_at")
            .HasComment("Fecha de creación")
            .HasColumnType("timestamptz")
            .ValueGeneratedOnAdd()
            .HasDefaultValueSql("CURRENT_TIMESTAMP");

        // Cascade means deleting an invoice also deletes its payments, so the student cascade in
        // InvoiceConfiguration removes those payments too.
        builder.HasOne(e => e.Invoice)
            .WithMany()
            .HasForeignKey(e => e.InvoiceId)
            .OnDelete(DeleteBehavior.Cascade);

        // Restrict blocks deleting a payment method while any payment still uses it.
        builder.HasOne(e => e.PaymentMethod)
            .WithMany()
            .HasForeignKey(e => e.PaymentMethodId)
            .OnDelete(DeleteBehavior.Restrict);
    }
}
