/*
 * Reads and stages invoices through EF Core, mostly filtering on pending status. Some queries
 * return detached results, and others return tracked invoices whose later changes are saved with
 * the context. The reminder query leaves out invoices that already hold a reminder of the
 * requested type.
 */
using Microsoft.EntityFrameworkCore;

using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.Repositories;

namespace Pridetro.Infrastructure.Persistence.Repositories
{
    public class InvoiceRepository : IInvoiceRepository
    {
        private readonly AppDbContext _dbContext;

        public InvoiceRepository(AppDbContext context)
        {
            _dbContext = context;
        }

        /// <summary>
        /// Adds an invoice to the repository.
        /// </summary>
        public async Task AddAsync(Invoice invoice, CancellationToken cancellationToken = default)
        {
            await _dbContext.Invoices
                .AddAsync(invoice, cancellationToken);
        }

        /// <summary>
        /// Finds an invoice by its ID.
        /// </summary>
        public async Task<Invoice> FindByIdAsync(int id, CancellationToken cancellationToken = default)
        {
            // FindAsync returns an invoice this context already tracks without querying, and
            // yields null when no invoice has this key.
            return await _dbContext.Invoices
                .FindAsync([id], cancellationToken);
        }

        /// <summary>
        /// Finds pending invoices by student ID and school term ID.
        /// </summary>
        public async Task<IEnumerable<Invoice>> FindPendingByStudentAndSchoolTermAsync(int studentId, int schoolTermId, CancellationToken cancellationToken = default)
        {
            return await _dbContext.Invoices
                .Where(i => i.StudentId == studentId && i.SchoolTermId == schoolTermId && i.Status == Domain.Enums.InvoiceStatus.Pending)
                .Include(i => i.FeeConcept)
                .AsNoTracking()
                .ToListAsync(cancellationToken);
        }

        /// <summary>
        /// Finds multiple invoices by their IDs.
        /// </summary>
        public async Task<IEnumerable<Invoice>> FindByIdsAsync(IEnumerable<int> ids, CancellationToken cancellationToken = default)
        {
            return await _dbContext.Invoices
                .Where(i => ids.Contains(i.Id))
                .Include(i => i.EducationLevel)
                .Include(i => i.FeeConcept)
                .Include(i => i.Student)
                .Include(i => i.Student.BillingDetail)
                .ToListAsync(cancellationToken);
        }

        /// <summary>
        /// Finds all pending invoices for a specific student.
        /// </summary>
        public async Task<IEnumerable<Invoice>> FindPendingByStudentAsync(int studentId, CancellationToken cancellationToken = default)
        {
            return await _dbContext.Invoices
                .Where(i => i.StudentId == studentId && i.Status == Domain.Enums.InvoiceStatus.Pending)
                .ToListAsync(cancellationToken);
        }

        public async Task<IEnumerable<Invoice>> FindForReminderProcessingAsync(int year, int month, string reminderType, CancellationToken cancellationToken = default)
        {
            return await _dbContext.Invoices
                .Where(i => i.Status == Domain.Enums.InvoiceStatus.Pending
                    && i.DueDate.Year == year && i.DueDate.Month == month
                    && !i.Reminders.Any(r => r.ReminderType == reminderType))
                .Include(i => i.Student)
                .ToListAsync(cancellationToken);
        }
    }
}
