/*
 * Tests domain rules against seeded data: how a scholarship and a payment discount set an
 * invoice's amounts, how due dates and period numbers come from the settings across a year's end,
 * how same-day enrollment numbers grow, and how status enums map to and from Spanish texts. Each
 * test makes its own students and terms through Given, TestHost and helpers of the other test
 * classes.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Enums;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Domain.Interfaces.UseCases.FeePrices;
using Pridetro.Domain.Interfaces.UseCases.Payments;
using Pridetro.Tests.Support;
using Xunit;

namespace Pridetro.Tests.Backend;

/// <summary>
/// The rules the use cases rest on: discounts, due dates, enrollment numbers, status texts.
/// </summary>
public class RulesTests
{
    [Fact]
    public async Task Scholarship_is_taken_off_each_invoice_and_a_payment_discount_replaces_it()
    {
        var student = await Given.EnrolledStudentAsync(scholarship: 25m);
        var invoices = await Given.PendingInvoicesAsync(student.Id);

        // Seeded Primaria tuition is 3500: 25% scholarship leaves 2625 invoiced.
        Assert.All(invoices.Where(i => i.FeeConcept!.Code == FeeConceptCode.Tuition), i =>
            Assert.Equal((2625m, 875m, 0.25m, 2625m), (i.SubtotalAmount, i.DiscountAmount, i.DiscountPercentage, i.TotalAmount)));

        // Paying the first invoice with a 10% discount takes it off the 2625 subtotal rather than
        // stacking on the 25% scholarship: 2625 × 0.10 = 262.50 off, so 2362.50 is paid and
        // becomes the invoice total.
        var payment = (await PaymentsTests.PayAsync(invoices.Take(1), DateOnly.FromDateTime(DateTime.Today), discount: 10m)).Single();

        Assert.Equal(2362.50m, payment.AmountPaid);
        var invoice = (await TestHost.Get<IFindPaymentByIdUseCase>().ExecuteAsync(payment.Id)).Invoice!;
        Assert.Equal((2625m, 262.50m, 0.10m, 2362.50m), (invoice.SubtotalAmount, invoice.DiscountAmount, invoice.DiscountPercentage, invoice.TotalAmount));
    }

    [Fact]
    public async Task Due_dates_follow_the_settings_across_the_turn_of_the_year()
    {
        // The term runs from November to the next February, so its tuition months cross into a new
        // year. It gets level 2 prices of 100 for concept 1 and 200 for concept 2.
        var term = await SchoolTermsTests.CreateAsync(new DateOnly(2040, 11, 1), new DateOnly(2041, 2, 28));
        await TestHost.Get<ICreateFeePriceUseCase>().ExecuteAsync(new FeePrice(term.Id, 2, 1, 100m));
        await TestHost.Get<ICreateFeePriceUseCase>().ExecuteAsync(new FeePrice(term.Id, 2, 2, 200m));
        var settings = TestHost.Get<IPridetroSettings>();
        // Expected dates are built from the stored settings rather than fixed numbers, so the test
        // follows whatever day and count they hold.
        var tuitionDay = int.Parse(settings.GetSettingValue("TuitionDueDateDay"));
        var enrollmentDays = int.Parse(settings.GetSettingValue("EnrollmentDueDays"));

        var student = await Given.EnrolledStudentAsync(termId: term.Id);

        var invoices = await Given.PendingInvoicesAsync(student.Id, term.Id);
        var fee = invoices.Single(i => i.FeeConcept!.Code == FeeConceptCode.EnrollmentFee);
        // The enrollment fee falls due EnrollmentDueDays days after today, in that date's month.
        var feeDue = DateOnly.FromDateTime(DateTime.UtcNow).AddDays(enrollmentDays);
        Assert.Equal((feeDue, feeDue.Month), (fee.DueDate, fee.PeriodNumber));
        // Four tuition invoices are expected, one per month of the term, each due on
        // TuitionDueDateDay. Each uses the calendar month as its period number, so January gets
        // period 1 rather than 4 and carries the new year in its description.
        Assert.Equal(
            [
                (new DateOnly(2040, 11, tuitionDay), 11, $"Colegiatura Noviembre/2040 - Ciclo {term.Name}"),
                (new DateOnly(2040, 12, tuitionDay), 12, $"Colegiatura Diciembre/2040 - Ciclo {term.Name}"),
                (new DateOnly(2041, 1, tuitionDay), 1, $"Colegiatura Enero/2041 - Ciclo {term.Name}"),
                (new DateOnly(2041, 2, tuitionDay), 2, $"Colegiatura Febrero/2041 - Ciclo {term.Name}")
            ],
            invoices.Where(i => i != fee).Select(i => (i.DueDate, i.PeriodNumber, i.Description)));
    }

    [Fact]
    public async Task Enrollment_numbers_of_the_day_count_up_by_one()
    {
        var first = await Given.StudentAsync();
        var second = await Given.StudentAsync();

        Assert.StartsWith(DateTime.Now.ToString("yyMMdd"), first.EnrollmentNumber);
        // Parsing both numbers as long checks that the second student, created right after the
        // first, gets a number exactly one higher.
        Assert.Equal(long.Parse(first.EnrollmentNumber) + 1, long.Parse(second.EnrollmentNumber));
    }

    [Fact]
    public void Status_descriptions_map_both_ways_ignoring_case()
    {
        // Enum.GetValues returns the values in ascending numeric order, which fixes the order of
        // the expected descriptions.
        Assert.Equal(["Activo", "Inactivo"], Enum.GetValues(typeof(StudentStatus)).Cast<StudentStatus>().Select(s => s.GetDescription()));
        Assert.Equal(["Activa", "Baja"], Enum.GetValues(typeof(EnrollmentStatus)).Cast<EnrollmentStatus>().Select(s => s.GetDescription()));
        Assert.Equal(["Pendiente", "Pagada", "Cancelada"],
            Enum.GetValues(typeof(InvoiceStatus)).Cast<InvoiceStatus>().Select(s => s.GetDescription()));

        Assert.Equal(StudentStatus.Inactive, StudentStatusExtensions.GetStatusFromDescription("INACTIVO"));
        Assert.Equal(EnrollmentStatus.Withdrawn, EnrollmentStatusExtensions.GetStatusFromDescription("baja"));
        Assert.Equal(InvoiceStatus.Cancelled, InvoiceStatusExtensions.GetStatusFromDescription("CANCELADA"));
        // A partial text matches no status and yields null, while full texts match in any letter
        // case.
        Assert.Null(InvoiceStatusExtensions.GetStatusFromDescription("Pag"));
    }
}
