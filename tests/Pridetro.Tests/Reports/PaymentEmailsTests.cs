/*
 * Checks IPaymentNotifier's mails: a receipt mail with one PDF named from the student and the
 * receipt number, a monthly report mail whose PDF has a page per payment date, and refusals for no
 * payments, no recipient or no reachable SMTP server. Payments come from ReportPdfTests.PaidAsync;
 * mails are read back through Mailbox and PDF text through PdfText. The refusal test builds a
 * second provider from Program.ConfigureServices, with the settings wrapped so the SMTP port
 * points at a closed local port.
 */
using System.Net;
using System.Net.Sockets;
using Microsoft.Extensions.DependencyInjection;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Domain.Interfaces.UseCases.Payments;
using Pridetro.Tests.Support;
using Pridetro.WinForms;
using Xunit;
using static Pridetro.Tests.Reports.ReportPdfTests;
using static Pridetro.Tests.Support.Screen;

namespace Pridetro.Tests.Reports;

public class PaymentEmailsTests
{
    /// <summary>
    /// The program's settings with Smtp.Port turned to a local port nobody listens on.
    /// </summary>
    private sealed class ClosedPortSettings(IPridetroSettings settings, int port) : IPridetroSettings
    {
        /// <summary>
        /// Loading is passed on unchanged, so every other setting still comes from the wrapped
        /// settings.
        /// </summary>
        public Task LoadSettingsAsync(CancellationToken cancellationToken = default) => settings.LoadSettingsAsync(cancellationToken);

        /// <summary>
        /// Only the key "Smtp.Port" is replaced; any other key, with its default, goes to the
        /// wrapped settings.
        /// </summary>
        public string GetSettingValue(string key, string defaultValue = "") =>
            key == "Smtp.Port" ? port.ToString() : settings.GetSettingValue(key, defaultValue);
    }

    [Fact]
    public async Task Receipt_mails_one_pdf_named_after_the_student_and_receipt()
    {
        // One date gives exactly one payment, on the earliest-due invoice, which the Single below
        // relies on.
        var (student, paid) = await PaidAsync(new DateOnly(2032, 2, 4));
        // As frmPayments' flyout sends it: the payment read again by id.
        var payment = await TestHost.Get<IFindPaymentByIdUseCase>().ExecuteAsync(paid.Single().Id);

        Assert.True(await TestHost.Get<IPaymentNotifier>().SendPaymentReceiptAsync([payment], student.Email!));

        var message = Assert.Single(Mailbox.For(student.Email!));
        // The receipt number is C plus the payment id padded to ten digits, e.g. id 42 gives
        // C0000000042.
        Assert.Equal($"Confirmación de Pago - Recibo C{payment.Id:D10}", message.Subject);
        Assert.Contains("Le agradecemos su pago", message.Html);
        var attachment = Assert.Single(message.Attachments);
        Assert.Equal($"Recibo-{student.EnrollmentNumber} - {student.FullName}-C{payment.Id:D10}.pdf", attachment.FileName);
        // Single fails if the receipt number is on no line or on more than one.
        var line = PdfText(attachment.Content).Split('\n').Single(l => l.Contains($"C{payment.Id:D10}"));
        // The payment date is printed day first.
        Assert.Contains("04/02/2032", line);
        Assert.Contains(student.FullName, line);
        Assert.Contains(payment.AmountPaid.ToString("C2"), line);
    }

    [Fact]
    public async Task Monthly_report_mails_one_pdf_with_a_report_per_payment_date()
    {
        // Two payments share a date and a third has another, so the report should split into two
        // pages.
        var (_, payments) = await PaidAsync(new DateOnly(2032, 3, 5), new DateOnly(2032, 3, 5), new DateOnly(2032, 3, 20));
        var to = TestHost.Unique("contabilidad") + "@pridetro.local";

        Assert.True(await TestHost.Get<IPaymentNotifier>().SendMonthlyPaymentsReportAsync(payments, "Poliza-2032-03.pdf", to));

        var message = Assert.Single(Mailbox.For(to));
        Assert.Equal("Reporte Mensual de Pagos", message.Subject);
        Assert.Contains("póliza mensual de pagos", message.Html);
        var attachment = Assert.Single(message.Attachments);
        Assert.Equal("Poliza-2032-03.pdf", attachment.FileName);
        // Pages are split on form feeds; blank pieces are dropped so a trailing form feed does not
        // count as a page.
        var pages = PdfText(attachment.Content).Split(['\f'], StringSplitOptions.RemoveEmptyEntries).Where(p => p.Trim().Length > 0).ToList();
        Assert.Equal(2, pages.Count);
        Assert.Contains("Fecha de pago: 05/03/2032", pages[0]);
        // The first two returned payments are taken as those of the shared date, and the third as
        // the later one.
        Assert.All(payments.Take(2), p => Assert.Contains($"C{p.Id:D10}", pages[0]));
        Assert.Contains("Fecha de pago: 20/03/2032", pages[1]);
        Assert.Contains($"C{payments[2].Id:D10}", pages[1]);
    }

    [Fact]
    public async Task Mails_are_refused_without_payments_recipient_or_server()
    {
        var (student, payments) = await PaidAsync(new DateOnly(2032, 4, 6));
        var notifier = TestHost.Get<IPaymentNotifier>();

        // An empty payment list is refused for both kinds of mail.
        Assert.False(await notifier.SendPaymentReceiptAsync([], student.Email!));
        Assert.False(await notifier.SendMonthlyPaymentsReportAsync([], "Poliza.pdf", student.Email!));
        // A recipient of only whitespace, and below an empty one, is refused as well.
        Assert.False(await notifier.SendPaymentReceiptAsync(payments, " "));
        Assert.False(await notifier.SendMonthlyPaymentsReportAsync(payments, "Poliza.pdf", ""));

        // The program's container again, loaded as Program.Main loads it, its settings pointing the
        // SMTP port at a closed one.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        // A listener on port 0 gets a free port from the system; stopping it at once leaves that
        // port with nothing listening, so a connection there fails.
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        var services = Program.ConfigureServices();
        // Added after ConfigureServices, this registration is the one the provider resolves for
        // IPridetroSettings.
        services.AddSingleton<IPridetroSettings>(new ClosedPortSettings(TestHost.Get<IPridetroSettings>(), port));
        // The provider and its singletons are disposed at the end of the block.
        using (var provider = services.BuildServiceProvider())
        {
            await provider.GetRequiredService<ICompanyProvider>().LoadCompanyAsync();
            var offline = provider.GetRequiredService<IPaymentNotifier>();
            // Both sends return false against the closed port instead of throwing.
            Assert.False(await offline.SendPaymentReceiptAsync(payments, student.Email!));
            Assert.False(await offline.SendMonthlyPaymentsReportAsync(payments, "Poliza.pdf", student.Email!));
        }

        // None of the refused calls left a mail for the student's address.
        Assert.Empty(Mailbox.For(student.Email!));
    }
}
