/*
 * Builds paid data through the use cases and checks the text of the payments report PDF.
 * PaidAsync, shared with PaymentEmailsTests, creates and enrolls a student, which leaves pending
 * invoices, pays one invoice per date in cash and reloads the payments through the date-range
 * search so their student, concept and method are filled. The test finds each payment's row by its
 * receipt number and checks date, student, concept words, method with reference and amount, then
 * the total.
 */
using System.Text.RegularExpressions;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Domain.Interfaces.UseCases.Enrollments;
using Pridetro.Domain.Interfaces.UseCases.Invoices;
using Pridetro.Domain.Interfaces.UseCases.PaymentMethods;
using Pridetro.Domain.Interfaces.UseCases.Payments;
using Pridetro.Domain.Interfaces.UseCases.Students;
using Pridetro.Tests.Support;
using static Pridetro.Tests.Support.Screen;
using Xunit;

namespace Pridetro.Tests.Reports;

public class ReportPdfTests
{
    /// <summary>
    /// Enrolls a new student with an e-mail of its own (seeded term 1, level 2) and pays its
    /// invoices in due order in cash, one per date given; returns the payments as the date-range
    /// search loads them (student, concept and method included).
    /// </summary>
    internal static async Task<(Student Student, List<InvoicePayment> Payments)> PaidAsync(params DateOnly[] dates)
    {
        var student = new Student(string.Empty, "Alumno", TestHost.Unique("Recibo"), null, new DateOnly(2016, 5, 20), 2, 3, "A",
            "Calle Hidalgo 5", 1, "44100", "Centro", "Guadalajara", "Jalisco", "México", null, "3310000000",
            TestHost.Unique("familia") + "@pridetro.local", null, false, 0);
        await TestHost.Get<ICreateStudentUseCase>().ExecuteAsync(student);
        await TestHost.Get<ICreateEnrollmentUseCase>().ExecuteAsync(new Enrollment(student.Id, 1, 2, 3, "A", DateOnly.FromDateTime(DateTime.Today)));
        // Invoices are ordered by due date so the i-th date pays the i-th invoice due; more dates
        // than pending invoices would fail at invoices[i].
        var invoices = (await TestHost.Get<IFindPendingInvoiceByStudentAndSchoolTermUseCase>().ExecuteAsync(student.Id, 1))
            .OrderBy(i => i.DueDate).ToList();
        var cash = (await TestHost.Get<IFindAllPaymentMethodsUseCase>().ExecuteAsync()).Single(m => m.Code == "01");
        // The ids pick these payments out of the search, which returns every payment in the range.
        var ids = new List<int>();
        for (var i = 0; i < dates.Length; i++)
            ids.AddRange((await TestHost.Get<ICreatePaymentUseCase>().ExecuteAsync(dates[i], cash.Id, 0, [invoices[i].Id], cash)).Select(p => p.Id));
        // The range runs from the earliest to the latest date given, so dates need not be sorted;
        // with no dates, Min throws.
        var found = await TestHost.Get<IFindAllPaymentsByDateRangeUseCase>().ExecuteAsync(
            new DateRangeFilter { StartDate = dates.Min(), EndDate = dates.Max() });
        return (student, found.Where(p => ids.Contains(p.Id)).ToList());
    }

    [Fact]
    public async Task Payments_report_pdf_holds_a_line_per_payment_and_the_total()
    {
        var (student, payments) = await PaidAsync(new DateOnly(2032, 1, 11), new DateOnly(2032, 1, 12));

        using var pdf = await TestHost.Get<IPdfReportGenerator>().GenerateAsync(TestHost.Get<IReportFactory>().CreatePaymentReceiptReport(payments));
        // The generated stream is read as a MemoryStream's bytes for PdfText.
        var text = PdfText(((MemoryStream)pdf).ToArray());

        Assert.Contains("Colegio Pridetro", text);
        Assert.Contains("Relación de pagos", text);
        var lines = text.Split('\n').ToList();
        foreach (var payment in payments)
        {
            // A long concept wraps onto the row's second line.
            var at = lines.FindIndex(l => l.Contains($"C{payment.Id:D10}"));
            var row = lines[at] + lines[at + 1];
            Assert.Contains(payment.PaymentDate.ToString("dd/MM/yyyy"), lines[at]);
            Assert.Contains(student.FullName, lines[at]);
            // Each word of the invoice description must appear somewhere in the two lines, so a
            // wrap between words still passes.
            Assert.All(payment.Invoice!.Description.Split(' '), word => Assert.Contains(word, row));
            // The method name and the payment reference must follow each other, separated by
            // whitespace, on the row's first line; the reference is escaped for the pattern.
            Assert.Matches($@"{payment.PaymentMethod!.Name}\s+{Regex.Escape(payment.Reference)}", lines[at]);
            Assert.Contains(payment.AmountPaid.ToString("C2"), lines[at]);
        }
        // The sum is looked for only after "Total:", so a single payment's amount earlier in the
        // text cannot satisfy it.
        Assert.Contains(payments.Sum(p => p.AmountPaid).ToString("C2"), text.Substring(text.IndexOf("Total:")));
    }
}
