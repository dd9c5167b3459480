using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.Invoices;

namespace Pridetro.Application.UseCases.Invoices;

/// <summary>
/// Implementa el caso de uso para registrar recordatorios de pago en lote.
/// </summary>
public class SaveInvoiceRemindersUseCase : ISaveInvoiceRemindersUseCase
{
    private readonly IUnitOfWork _unitOfWork;

    public SaveInvoiceRemindersUseCase(IUnitOfWork unitOfWork)
    {
        _unitOfWork = unitOfWork;
    }

    /// <summary>
    /// Ejecuta la operación asíncrona.
    /// </summary>
    /// <param name="invoiceIds">Lista de IDs de facturas.</param>
    /// <param name="reminderType">Tipo de recordatorio ("Email" o "WhatsApp").</param>
    /// <param name="cancellationToken">Token de cancelación (opcional).</param>
    public async Task ExecuteAsync(IEnumerable<int> invoiceIds, string reminderType, CancellationToken cancellationToken = default)
    {
        // An empty list returns early, so SaveChangesAsync is never called and no empty commit is
        // made.
        if (!invoiceIds.Any())
            return;

        // Each ID gets its own reminder with no de-duplication, so a repeated ID logs two
        // reminders.
        foreach (var invoiceId in invoiceIds)
        {
            // Every reminder is stamped in UTC with the time it is created inside the loop, so one
            // batch may carry slightly different timestamps.
            var reminder = new InvoiceReminder(invoiceId, reminderType, DateTime.UtcNow);
            await _unitOfWork.InvoiceReminders.AddAsync(reminder, cancellationToken);
        }

        // One save after the loop commits the whole batch together.
        await _unitOfWork.SaveChangesAsync(cancellationToken);
    }
}
