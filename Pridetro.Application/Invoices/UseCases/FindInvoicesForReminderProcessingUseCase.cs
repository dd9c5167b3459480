/*
 * Returns the invoices the repository selects for a given year, month and reminder type. Each call
 * opens its own unit of work from the factory and disposes it once the awaited query finishes.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.Invoices;

namespace Pridetro.Application.Invoices.UseCases
{
    public class FindInvoicesForReminderProcessingUseCase : IFindInvoicesForReminderProcessingUseCase
    {
        private readonly IUnitOfWorkFactory _uowFactory;

        public FindInvoicesForReminderProcessingUseCase(IUnitOfWorkFactory uowFactory)
        {
            _uowFactory = uowFactory;
        }

        public async Task<IEnumerable<Invoice>> ExecuteAsync(int year, int month, string reminderType, CancellationToken cancellationToken)
        {
            using var uow = _uowFactory.Create();
            return await uow.Invoices.FindForReminderProcessingAsync(year, month, reminderType, cancellationToken);
        }
    }
}
