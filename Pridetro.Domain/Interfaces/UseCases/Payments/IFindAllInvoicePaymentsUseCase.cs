using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;

namespace Pridetro.Domain.Interfaces.UseCases.Payments;

public interface IFindAllInvoicePaymentsUseCase
{
    /// <summary>
    /// Procesa la búsqueda de pagos de facturas con paginación y filtrado basado en las condiciones proporcionadas.
    /// </summary>
    Task<(IEnumerable<InvoicePayment> InvoicePayments, int TotalCount)> ExecuteAsync(
        int page,
        int pageSize,
        InvoicePaymentFilter? filter =  null,
        CancellationToken cancellationToken = default
    );
}
