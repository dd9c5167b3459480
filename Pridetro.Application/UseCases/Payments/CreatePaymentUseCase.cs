/*
 * Records payment for a batch of invoices. For each invoice, the discount is applied, the invoice
 * is marked paid, and a new payment is created with a reference string that the whole batch
 * shares. When the student's billing detail has UseForReceipt set, a pipe-separated line is also
 * appended to the day's receipt file through IManagePaymentFileUseCase. ExecuteAsync calls
 * GenerateReference once and GeneratePaymentRecord for each line, then ends with a single
 * SaveChangesAsync. The FOLIO tail of each line is what ManagePaymentFileUseCase.RemoveRecord
 * later matches to drop that line.
 */
using System.Globalization;
using System.Text;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Enums;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Domain.Interfaces.UseCases.Payments;

namespace Pridetro.Application.UseCases.Payments;

public class CreatePaymentUseCase : ICreatePaymentUseCase
{
    private readonly IUnitOfWork _unitOfWork;
    private readonly IPridetroSettings _settings;
    private readonly IManagePaymentFileUseCase _managePaymentFileUseCase;

    public CreatePaymentUseCase(IUnitOfWork unitOfWork, ICompanyProvider companyProvider, IPridetroSettings settings, IManagePaymentFileUseCase managePaymentFileUseCase)
    {
        _unitOfWork = unitOfWork;
        _settings = settings;
        _managePaymentFileUseCase = managePaymentFileUseCase;
    }

    /// <summary>
    /// Starts with "Code Descriptor:". For codes listed in the semicolon-separated
    /// TransferPaymentCodes setting, it adds the first four characters of the account number and
    /// then of the authorization number. For other codes it adds only the authorization part. A
    /// blank value or one shorter than four characters is skipped. Example: listed code 03,
    /// descriptor TRANSF, account 123456 and authorization 98765 give "03 TRANSF:1234:9876".
    /// </summary>
    private string GenerateReference(PaymentMethod paymentMethod, string? authorizationNumber, string? accountNumber)
    {
        var reference = new StringBuilder();

        reference.Append($"{paymentMethod.Code} {paymentMethod.PaymentDescriptor}:");

        if (_settings.GetSettingValue("TransferPaymentCodes", "").Split(';', StringSplitOptions.RemoveEmptyEntries).Contains(paymentMethod.Code))
        {
            if (!string.IsNullOrWhiteSpace(accountNumber) && accountNumber.Length >= 4)
                reference.Append($"{accountNumber.Substring(0, 4)}:");

            if (!string.IsNullOrWhiteSpace(authorizationNumber) && authorizationNumber.Length >= 4)
                reference.Append($"{authorizationNumber.Substring(0, 4)}");
        }
        else
        {
            if (!string.IsNullOrWhiteSpace(authorizationNumber) && authorizationNumber.Length >= 4)
                reference.Append($"{authorizationNumber.Substring(0, 4)}");
        }

        // TrimEnd removes the colons left when trailing parts were skipped, so "03 TRANSF:1234:"
        // becomes "03 TRANSF:1234" and "03 TRANSF:" becomes "03 TRANSF".
        return reference.ToString().TrimEnd(':');
    }

    /// <summary>
    /// Formats one receipt line as pipe-separated fields in a fixed order. The literal DESCUENTO
    /// comes before the discount amount, and the last field is the reference followed by FOLIO and
    /// the payment Id.
    /// </summary>
    private string GeneratePaymentRecord(InvoicePayment payment, Invoice invoice, PaymentMethod paymentMethod)
    {
        var matricula = invoice.Student.EnrollmentNumber;
        var plan = invoice.EducationLevel.Name;
        // For an enrollment fee, the type is the fee concept description. Otherwise it is the
        // es-MX month name for PeriodNumber in upper case, so 3 gives MARZO. A PeriodNumber
        // outside 1 to 13 makes GetMonthName throw.
        var tipo = invoice.FeeConcept?.Code == FeeConceptCode.EnrollmentFee
                    ? invoice.FeeConcept.Description
                    : new CultureInfo("es-MX").DateTimeFormat.GetMonthName(invoice.PeriodNumber).ToUpper();
        var concepto = invoice.FeeConcept.Description;
        // Amounts are written with two decimals in the current culture's number format, so 1500
        // becomes 1500.00 under a culture that uses a dot.
        var importe = invoice.TotalAmount.ToString("F2");
        var descuento = invoice.DiscountAmount.ToString("F2");
        var claveIncorporacion = invoice.EducationLevel.IncorporationCode;
        var formaPago = paymentMethod.Code;
        var formaPagoSAT = invoice.EducationLevel.SatCode;
        var reference = payment.Reference!;
        var folio = payment.Id;

        return $"{matricula}|{plan}|{tipo}|{concepto}|{importe}|DESCUENTO|{descuento}|{claveIncorporacion}|{formaPago}|{formaPagoSAT}|{reference} FOLIO {folio}|";
    }

    public async Task<IEnumerable<InvoicePayment>> ExecuteAsync(
        DateOnly paymentDate,
        int paymentMethodId,
        decimal discountPercentage,
        IEnumerable<int> invoiceIds,
        PaymentMethod paymentMethod,
        string? authorizationNumber = null,
        string? accountNumber = null,
        CancellationToken cancellationToken = default)
    {
        // A null or empty id list is rejected before any lookup.
        if (invoiceIds == null || !invoiceIds.Any())
            throw new ArgumentException("Se debe proporcionar al menos un ID de factura.", nameof(invoiceIds));

        var invoices = (await _unitOfWork.Invoices
           .FindByIdsAsync(invoiceIds, cancellationToken)).ToList();

        // Every requested id must come back, otherwise the whole batch is refused before any
        // invoice is touched.
        if (invoices.Count != invoiceIds.Count())
            throw new InvalidOperationException("Una o más facturas seleccionadas no fueron encontradas.");

        if (!invoices.Any())
            return Enumerable.Empty<InvoicePayment>();

        var createdPayments = new List<InvoicePayment>();
        // The reference and the file name are computed once, so all payments of one call share the
        // same reference and are written to the same file. The file name is built from the local
        // date as day, month and four-digit year, followed by .TXT.
        var reference = GenerateReference(paymentMethod, authorizationNumber, accountNumber);
        var fileName = $"{DateTime.Now:ddMMyyyy}.TXT";

        foreach (var invoice in invoices)
        {
            // An invoice that is already paid throws. Because SaveChangesAsync has not yet run,
            // none of this call's database changes are saved.
            if (invoice.Status == InvoiceStatus.Paid)
                throw new InvalidOperationException($"La factura ID {invoice.Id} ya ha sido pagada.");

            // The discount is applied before the payment is built, so the payment amount is the
            // invoice total after the discount.
            invoice.ApplyDiscount(discountPercentage, invoice.SubtotalAmount);
            invoice.SetStatus(InvoiceStatus.Paid);

            var invoicePayment = new InvoicePayment(invoice.Id, paymentDate, invoice.TotalAmount, paymentMethodId, reference);

            var createdPayment = await _unitOfWork.InvoicePayments.AddAsync(invoicePayment, cancellationToken);
            createdPayments.Add(createdPayment);

            // Only students whose billing detail is marked for receipts get a file line. A missing
            // student or billing detail counts as not marked.
            if (invoice.Student?.BillingDetail?.UseForReceipt == true)
            {
                var paymentRecord = GeneratePaymentRecord(createdPayment, invoice, paymentMethod);
                _managePaymentFileUseCase.GenerateOrAppendRecord(fileName, paymentRecord);
            }
        }

        // A single save at the end writes the status changes and the new payments of the whole
        // batch.
        await _unitOfWork.SaveChangesAsync(cancellationToken);

        return createdPayments;
    }
}
