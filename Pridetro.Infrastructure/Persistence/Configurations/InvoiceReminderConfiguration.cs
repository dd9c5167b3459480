/*
 * Maps the record of each reminder sent for an invoice to the "invoice_reminders" table. Its link
 * to the invoice, including the cascade on delete, is set up from InvoiceConfiguration through the
 * Reminders collection, so it is not repeated here.
 */
using Pridetro.Domain.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Pridetro.Infrastructure.Persistence.Configurations;

/// <summary>
/// Maps the reminders sent for invoices.
/// </summary>
public class InvoiceReminderConfiguration : IEntityTypeConfiguration<InvoiceReminder>
{
    public void Configure(EntityTypeBuilder<InvoiceReminder> builder)
    {
        builder.ToTable("invoice_reminders", t => t.HasComment("Tabla que contiene los recordatorios de pago enviados"));

        builder.HasKey(e => e.Id);

        builder.Property(e => e.Id)
            .HasColumnName("id")
            .HasComment("Identificador único")
            .UseIdentityByDefaultColumn();

        builder.Property(e => e.InvoiceId)
            .HasColumnName("invoice_id")
            .HasComment("Identificador único del cargo");

        // The type is free text of at most 20 characters; the background job both writes and
        // filters on the value "Email".
        builder.Property(e => e.ReminderType)
            .HasColumnName("reminder_type")
            .HasComment("Tipo de recordatorio (Email, WhatsApp)")
            .HasMaxLength(20)
            .IsRequired();

        builder.Property(e => e.SentAt)
            .HasColumnName("sent_at")
            .HasColumnType("timestamptz")
            .HasComment("Fecha de envío");
    }
}
