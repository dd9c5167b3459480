/*
 * Checks payments end to end. Paying invoices marks them paid, writes one line per payment to the
 * day's text file, and shows them in the filtered grid. Releasing a payment deletes it, removes
 * its file line and returns the invoice to pending, while cancelling one cancels its invoice and
 * blocks release. Further tests cover the inclusive date-range search and the monthly report,
 * which has one row per student per month of the term. PayAsync creates payments through a method
 * looked up by code, and FileLinesFor picks a payment's lines out of a day's file.
 */
using Microsoft.EntityFrameworkCore;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Enums;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces.UseCases.Enrollments;
using Pridetro.Domain.Interfaces.UseCases.FeePrices;
using Pridetro.Domain.Interfaces.UseCases.PaymentMethods;
using Pridetro.Domain.Interfaces.UseCases.Payments;
using Pridetro.Infrastructure;
using Pridetro.Tests.Support;
using Xunit;

namespace Pridetro.Tests.Backend;

public class PaymentsTests
{
    /// <summary>
    /// Where ManagePaymentFileUseCase keeps today's file: C:\Pridetro on Windows; under Mono the
    /// same Path.Combine gives a folder relative to the current directory.
    /// </summary>
    private static string FileOf(DateTime day) => Path.Combine(@"C:\", "Pridetro", $"{day:ddMMyyyy}.TXT");

    /// <summary>
    /// The file outlives the test database, so a line is told apart by its reference (random
    /// digits, see PayAsync) as well as its folio.
    /// </summary>
    private static string[] FileLinesFor(InvoicePayment payment, DateTime? day = null)
    {
        // A null day means today's file.
        var file = FileOf(day ?? DateTime.Now);
        // A missing file gives an empty array rather than an exception, so a test can assert there
        // are no lines for a day that has no file.
        return File.Exists(file) ? File.ReadAllLines(file).Where(l => l.EndsWith($"|{payment.Reference} FOLIO {payment.Id}|")).ToArray() : [];
    }

    /// <summary>
    /// Single throws unless exactly one payment method has the code.
    /// </summary>
    private static async Task<PaymentMethod> MethodAsync(string code) =>
        (await TestHost.Get<IFindAllPaymentMethodsUseCase>().ExecuteAsync()).Single(m => m.Code == code);

    internal static async Task<List<InvoicePayment>> PayAsync(IEnumerable<Invoice> invoices, DateOnly date, string methodCode = "01", decimal discount = 0m)
    {
        var method = await MethodAsync(methodCode);
        // One payment is created for each invoice id passed. The two TestHost.Unique strings start
        // with 1 and 9 and end up in each payment's reference, and the transfer reference shows
        // the 9 one first.
        return (await TestHost.Get<ICreatePaymentUseCase>().ExecuteAsync(
            date, method.Id, discount, invoices.Select(i => i.Id).ToList(), method, TestHost.Unique("1"), TestHost.Unique("9"))).ToList();
    }

    [Fact]
    public async Task Payment_marks_invoices_paid_writes_todays_file_lines_and_shows_in_the_grid()
    {
        var student = await Given.EnrolledStudentAsync(billing: true);
        var pending = await Given.PendingInvoicesAsync(student.Id);
        // Combines the enrollment fee with the first invoice by due date. The checks below show
        // that first invoice is September's tuition, and ordering by id puts the fee first.
        var invoices = pending.Where(i => i.FeeConcept!.Code == FeeConceptCode.EnrollmentFee).Concat(pending.Take(1)).OrderBy(i => i.Id).ToList();

        // Ordering by invoice id lines the payments up with the invoices for the amount
        // comparison.
        var payments = (await PayAsync(invoices, DateOnly.FromDateTime(DateTime.Today), "03")).OrderBy(p => p.InvoiceId).ToList();

        // With no discount, each payment's amount is the full invoice total.
        Assert.Equal(invoices.Select(i => i.TotalAmount), payments.Select(p => p.AmountPaid));
        // Transfer references carry the account's and the authorization's first four characters.
        Assert.All(payments, p => Assert.Matches("^03 Transferencia:9[0-9a-f]{3}:1[0-9a-f]{3}$", p.Reference));
        // 11 invoices from enrollment less the two just paid leaves 9 pending.
        Assert.Equal(9, (await Given.PendingInvoicesAsync(student.Id)).Count);
        // The fee's pipe-separated line is checked in full: enrollment number, level, concept
        // twice, amount with two decimals, a discount label and amount, then reference and folio
        // last.
        Assert.Equal(
            $"{student.EnrollmentNumber}|Primaria|Inscripción|Inscripción|3000.00|DESCUENTO|0.00|PRI-14-0002|03|86121501|{payments[0].Reference} FOLIO {payments[0].Id}|",
            Assert.Single(FileLinesFor(payments[0])));
        // For tuition, the month in capitals replaces the first concept field; only the start of
        // the line is checked.
        Assert.StartsWith($"{student.EnrollmentNumber}|Primaria|SEPTIEMBRE|Colegiatura|3500.00|", Assert.Single(FileLinesFor(payments[1])));
        // The method filter is the partial, lower-case text "transfer", so the display-name match
        // must be partial and ignore case.
        var (grid, total) = await TestHost.Get<IFindAllInvoicePaymentsUseCase>().ExecuteAsync(1, 20,
            new InvoicePaymentFilter { StudentEnrollmentNumber = student.EnrollmentNumber, StudentFullName = student.FullName, InvoiceStatusDescription = "Pagada", PaymentMethodDisplayName = "transfer" });
        // The student is new, so exactly the two payments made here match.
        Assert.Equal(2, total);
        Assert.All(grid, p => Assert.Equal((student.Id, "Transferencia electrónica"), (p.Invoice!.Student!.Id, p.PaymentMethod!.Name)));
    }

    [Fact]
    public async Task Releasing_a_payment_removes_its_file_line_and_leaves_the_invoice_pending()
    {
        var student = await Given.EnrolledStudentAsync(billing: true);
        // Last() picks the pending invoice with the latest due date.
        var invoice = (await Given.PendingInvoicesAsync(student.Id)).Last();
        var payment = (await PayAsync([invoice], DateOnly.FromDateTime(DateTime.Today))).Single();
        Assert.Single(FileLinesFor(payment));

        await TestHost.Get<IDeletePaymentUseCase>().ExecuteAsync(payment.Id);

        // Deleting the payment removed its line from today's file.
        Assert.Empty(FileLinesFor(payment));
        // The payment row is gone: finding it by id gives null.
        Assert.Null(await TestHost.Get<IFindPaymentByIdUseCase>().ExecuteAsync(payment.Id));
        Assert.Contains(await Given.PendingInvoicesAsync(student.Id), i => i.Id == invoice.Id);

        // A payment recorded yesterday has its line in yesterday's file, which is the one searched.
        var earlier = (await PayAsync([invoice], DateOnly.FromDateTime(DateTime.Today))).Single();
        var yesterday = DateTime.Now.AddDays(-1);
        // The context from the factory is only for this raw SQL, which moves the payment's
        // created_at back one day; the using block disposes the context before the use cases run
        // again.
        using (var context = TestHost.Get<IDbContextFactory<AppDbContext>>().CreateDbContext())
            await context.Database.ExecuteSqlInterpolatedAsync($"UPDATE invoice_payments SET created_at = created_at - interval '1 day' WHERE id = {earlier.Id}");
        // Copies the payment's line from today's file into yesterday's, where the delete is
        // expected to search.
        File.AppendAllLines(FileOf(yesterday), FileLinesFor(earlier));
        // Then removes it from today's file by folio, so yesterday's copy is the only line left;
        // RemoveRecord takes a bare file name, not a path.
        TestHost.Get<IManagePaymentFileUseCase>().RemoveRecord(Path.GetFileName(FileOf(DateTime.Now)), earlier.Id);

        await TestHost.Get<IDeletePaymentUseCase>().ExecuteAsync(earlier.Id);

        // This is empty only if the delete found and removed the line in yesterday's file.
        Assert.Empty(FileLinesFor(earlier, yesterday));
    }

    [Fact]
    public async Task Cancelling_a_payment_cancels_its_invoice_which_then_cannot_be_released()
    {
        var student = await Given.EnrolledStudentAsync();
        var payment = (await PayAsync((await Given.PendingInvoicesAsync(student.Id)).Take(1), DateOnly.FromDateTime(DateTime.Today))).Single();

        await TestHost.Get<ICancelPaymentUseCase>().ExecuteAsync(payment.Id);

        var stored = await TestHost.Get<IFindPaymentByIdUseCase>().ExecuteAsync(payment.Id);
        // Cancelling sets the invoice status to Cancelada while the payment itself can still be
        // found by id.
        Assert.Equal("Cancelada", stored.Invoice!.StatusDescription);
        // A payment whose invoice is cancelled cannot be released; the delete use case throws.
        await Assert.ThrowsAsync<InvalidOperationException>(() => TestHost.Get<IDeletePaymentUseCase>().ExecuteAsync(payment.Id));
    }

    [Fact]
    public async Task Payments_by_date_range_include_both_ends_only()
    {
        var student = await Given.EnrolledStudentAsync();
        var invoices = await Given.PendingInvoicesAsync(student.Id);
        // Three payments, on March 2, 4 and 5 of 2031, each for a different invoice and far from
        // the today-dated payments of other tests.
        var first = (await PayAsync(invoices.Take(1), new DateOnly(2031, 3, 2))).Single();
        var last = (await PayAsync(invoices.Skip(1).Take(1), new DateOnly(2031, 3, 4))).Single();
        await PayAsync(invoices.Skip(2).Take(1), new DateOnly(2031, 3, 5));

        // The range runs from the 2nd to the 4th, so only the first two payments fall inside it,
        // one at each end.
        var found = await TestHost.Get<IFindAllPaymentsByDateRangeUseCase>().ExecuteAsync(
            new DateRangeFilter { StartDate = new DateOnly(2031, 3, 2), EndDate = new DateOnly(2031, 3, 4) });

        // Equal on sequences also checks order: the March 2 payment comes first, and the March 5
        // one is left out.
        Assert.Equal([first.Id, last.Id], found.Select(p => p.Id));
        // The default method 01 shows the name Efectivo.
        Assert.All(found, p => Assert.Equal((student.Id, "Efectivo"), (p.Invoice!.Student!.Id, p.PaymentMethod!.Name)));
    }

    [Fact]
    public async Task Monthly_report_lists_each_enrolled_student_per_month_with_payment_dates()
    {
        // A fresh group limits the report to the two students made here.
        var group = Given.Group();
        var payer = await Given.EnrolledStudentAsync(group: group);
        var other = await Given.EnrolledStudentAsync(group: group);
        var invoices = await Given.PendingInvoicesAsync(payer.Id);
        await PayAsync(invoices.Where(i => i.FeeConcept!.Code == FeeConceptCode.EnrollmentFee), new DateOnly(2031, 8, 3));
        await PayAsync(invoices.Where(i => i.FeeConcept!.Code == FeeConceptCode.Tuition && i.DueDate.Month == 9), new DateOnly(2031, 9, 10));

        var report = (await TestHost.Get<IGetMonthlyPaymentsReportUseCase>().ExecuteAsync(new MonthlyPaymentsReportFilter
        {
            SchoolTermId = Given.CurrentTerm, EducationLevelId = 2, Grade = 3, Group = group
        })).ToList();

        // Two students times twelve months of the term gives 24 rows; July and August are included
        // even though they have no tuition invoices.
        Assert.Equal(24, report.Count);
        // The report writes the name as last name then first name.
        var payerRows = report.Where(r => r.StudentFullName == $"{payer.LastName} {payer.FirstName}").ToList();
        // MonthOrder puts August first and July last.
        Assert.Equal([8, 9, 10, 11, 12, 1, 2, 3, 4, 5, 6, 7], payerRows.OrderBy(r => r.MonthOrder).Select(r => r.MonthNum));
        // The enrollment-fee payment date repeats on each of the student's month rows.
        Assert.All(payerRows, r => Assert.Equal(new DateOnly(2031, 8, 3), r.EnrollmentPaymentDate));
        // Only September, the one tuition paid, has a payment date.
        Assert.Equal([(9, new DateOnly(2031, 9, 10))], payerRows.Where(r => r.PaymentDate != null).Select(r => (r.MonthNum, r.PaymentDate!.Value)));
        // The other student paid nothing, so both dates are null on all of its rows.
        Assert.All(report.Where(r => r.StudentFullName.StartsWith(other.LastName)), r => Assert.Null(r.EnrollmentPaymentDate ?? r.PaymentDate));

        // Withdrawn and enrolled again in the term, the payer pays a second enrollment fee; the
        // report shows the later date.
        await TestHost.Get<ICancelEnrollmentUseCase>().ExecuteAsync(payer.Id);
        // Re-enrolling in the same term is accepted after the cancel, unlike the refused second
        // enrollment in EnrollmentsTests.
        await TestHost.Get<ICreateEnrollmentUseCase>().ExecuteAsync(new Enrollment(payer.Id, Given.CurrentTerm, 2, 3, group, DateOnly.FromDateTime(DateTime.Today)));
        // The new enrollment generates a fresh enrollment-fee invoice, which is paid here on
        // August 20.
        await PayAsync((await Given.PendingInvoicesAsync(payer.Id)).Where(i => i.FeeConcept!.Code == FeeConceptCode.EnrollmentFee), new DateOnly(2031, 8, 20));
        report = (await TestHost.Get<IGetMonthlyPaymentsReportUseCase>().ExecuteAsync(new MonthlyPaymentsReportFilter
        {
            SchoolTermId = Given.CurrentTerm, EducationLevelId = 2, Grade = 3, Group = group
        })).ToList();
        // Twelve of the payer's rows, one per month, now carry the later fee date.
        Assert.Equal(12, report.Count(r => r.StudentFullName.StartsWith(payer.LastName) && r.EnrollmentPaymentDate == new DateOnly(2031, 8, 20)));
    }

    [Fact]
    public async Task Monthly_report_has_the_last_month_of_a_term_that_ends_on_an_earlier_day_than_it_starts()
    {
        // The term ends on day 15, which is earlier in the month than its start day 16, yet June
        // must still appear in the report.
        var term = await SchoolTermsTests.CreateAsync(new DateOnly(2040, 9, 16), new DateOnly(2041, 6, 15));
        // A new term has no prices, so level 2, the level Given enrolls at, gets enrollment
        // (concept 1) and tuition (concept 2) prices first.
        await TestHost.Get<ICreateFeePriceUseCase>().ExecuteAsync(new FeePrice(term.Id, 2, 1, 1000m));
        await TestHost.Get<ICreateFeePriceUseCase>().ExecuteAsync(new FeePrice(term.Id, 2, 2, 2000m));
        var student = await Given.EnrolledStudentAsync(termId: term.Id);

        var report = await TestHost.Get<IGetMonthlyPaymentsReportUseCase>().ExecuteAsync(new MonthlyPaymentsReportFilter { SchoolTermId = term.Id });

        // Ten months, September through June, in MonthOrder.
        Assert.Equal([9, 10, 11, 12, 1, 2, 3, 4, 5, 6],
            report.Where(r => r.StudentFullName.StartsWith(student.LastName)).OrderBy(r => r.MonthOrder).Select(r => r.MonthNum));
    }
}
