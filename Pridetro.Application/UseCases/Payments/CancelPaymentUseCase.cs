/*
 * Cancels a payment by marking the invoice it belongs to as cancelled and saving. The payment row
 * itself stays in place. A missing payment or a missing invoice raises InvalidOperationException
 * before anything is changed.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Enums;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.UseCases.Payments;

namespace Pridetro.Application.UseCases.Payments;

public class CancelPaymentUseCase : ICancelPaymentUseCase
{
    private readonly IUnitOfWork _unitOfWork;

    public CancelPaymentUseCase(IUnitOfWork unitOfWork)
    {
        _unitOfWork = unitOfWork;
    }

    public async Task ExecuteAsync(int paymentId, CancellationToken cancellationToken = default)
    {
        var payment = await _unitOfWork.InvoicePayments.FindByIdAsync(paymentId, cancellationToken)
            ?? throw new InvalidOperationException($"No se encontró el pago con ID {paymentId}.");

        var invoice = await _unitOfWork.Invoices.FindByIdAsync(payment.InvoiceId, cancellationToken)
            ?? throw new InvalidOperationException($"No se encontró la factura con ID {payment.InvoiceId}.");

        // Only the invoice status changes here. DeletePaymentUseCase later refuses to delete any
        // payment whose invoice has this status.
        invoice.SetStatus(InvoiceStatus.Cancelled);

        await _unitOfWork.SaveChangesAsync(cancellationToken);
    }
}
