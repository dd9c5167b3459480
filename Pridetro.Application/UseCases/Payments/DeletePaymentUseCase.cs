/*
 * Deletes a payment and returns its invoice to pending, then removes the payment's line from the
 * receipt file of the day the payment was recorded. A missing payment or invoice raises
 * InvalidOperationException. A payment on a cancelled invoice cannot be deleted, so cancelled
 * invoices keep their payments.
 */
using Pridetro.Domain.Enums;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.Payments;

namespace Pridetro.Application.UseCases.Payments
{
    public class DeletePaymentUseCase : IDeletePaymentUseCase
    {
        private readonly IUnitOfWork _unitOfWork;
        private readonly IManagePaymentFileUseCase _managePaymentFileUseCase;

        public DeletePaymentUseCase(IUnitOfWork unitOfWork, IManagePaymentFileUseCase managePaymentFileUseCase)
        {
            _unitOfWork = unitOfWork;
            _managePaymentFileUseCase = managePaymentFileUseCase;
        }

        public async Task ExecuteAsync(int paymentId, CancellationToken cancellationToken = default)
        {
            var payment = await _unitOfWork.InvoicePayments
                .FindByIdAsync(paymentId, cancellationToken);

            if (payment == null)
                throw new InvalidOperationException($"No se encontró el pago con ID {paymentId}.");

            var invoice = await _unitOfWork.Invoices
                .FindByIdAsync(payment.InvoiceId, cancellationToken);

            if (invoice == null)
                throw new InvalidOperationException($"No se encontró la factura con ID {payment.InvoiceId}.");

            // This check stops a deletion from turning a cancelled invoice back into a pending
            // one.
            if (invoice.Status == InvoiceStatus.Cancelled)
                throw new InvalidOperationException("No se puede eliminar un pago asociado a una factura cancelada.");

            // Pending makes the invoice payable again by CreatePaymentUseCase, which rejects only
            // paid invoices.
            invoice.SetStatus(InvoiceStatus.Pending);

            _unitOfWork.InvoicePayments.Delete(payment);

            // The line is in the file of the local day the payment was recorded on, as
            // CreatePaymentUseCase names it.
            var fileName = $"{payment.CreatedAt?.ToLocalTime() ?? DateTime.Now:ddMMyyyy}.TXT";

            await _unitOfWork.SaveChangesAsync(cancellationToken);
            // The file is rewritten only after the database save, so a failed save keeps the line.
            _managePaymentFileUseCase.RemoveRecord(fileName, payment.Id);
        }
    }
}
