/*
 * Stages new invoice reminders in the EF Core context; nothing here writes to the database, so a
 * reminder is persisted only when that context saves its changes.
 */
using Microsoft.EntityFrameworkCore;

using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.Repositories;

namespace Pridetro.Infrastructure.Persistence.Repositories
{
    public class InvoiceReminderRepository : IInvoiceReminderRepository
    {
        private readonly AppDbContext _context;

        public InvoiceReminderRepository(AppDbContext context)
        {
            _context = context;
        }



        /// <summary>
        /// Adds an invoice reminder to the repository.
        /// </summary>
        public async Task AddAsync(InvoiceReminder invoiceReminder, CancellationToken cancellationToken = default)
        {
            // AddAsync only marks the reminder as Added in the change tracker.
            await _context.InvoiceReminders
                .AddAsync(invoiceReminder, cancellationToken);                
        }
    }
}
