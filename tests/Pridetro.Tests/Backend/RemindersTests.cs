/*
 * Checks that the reminder search for a year, month and channel returns a student's pending
 * invoices due that month. Once reminders are saved for those invoices on the Email channel, they
 * drop out of that channel's search but still show on WhatsApp. The calls run in order: find,
 * save, then find again, so the saved reminders are the state both later queries read.
 */
using Pridetro.Domain.Interfaces.UseCases.Invoices;
using Pridetro.Tests.Support;
using Xunit;

namespace Pridetro.Tests.Backend;

public class RemindersTests
{
    [Fact]
    public async Task Pending_invoices_due_this_month_are_found_once_and_skipped_after_their_reminder_is_saved()
    {
        var student = await Given.EnrolledStudentAsync();
        // The invoices due in the enrollment fee's month (a week from now) are the ones looked for.
        var fee = (await Given.PendingInvoicesAsync(student.Id)).Single(i => i.FeeConcept!.Code == "enrollment");
        var dueThisMonth = (await Given.PendingInvoicesAsync(student.Id))
            .Where(i => i.DueDate.Year == fee.DueDate.Year && i.DueDate.Month == fee.DueDate.Month).Select(i => i.Id).OrderBy(id => id).ToList();
        var find = TestHost.Get<IFindInvoicesForReminderProcessingUseCase>();

        // The result is narrowed to this student, so invoices of other students due in the same
        // month do not change the comparison.
        var found = (await find.ExecuteAsync(fee.DueDate.Year, fee.DueDate.Month, "Email", default)).Where(i => i.StudentId == student.Id).ToList();
        Assert.Equal(dueThisMonth, found.Select(i => i.Id).OrderBy(id => id));
        Assert.All(found, i => Assert.Equal(student.LastName, i.Student!.LastName));

        await TestHost.Get<ISaveInvoiceRemindersUseCase>().ExecuteAsync(dueThisMonth, "Email");

        Assert.DoesNotContain(await find.ExecuteAsync(fee.DueDate.Year, fee.DueDate.Month, "Email", default), i => i.StudentId == student.Id);
        // Another kind of reminder has not been sent yet.
        Assert.Contains(await find.ExecuteAsync(fee.DueDate.Year, fee.DueDate.Month, "WhatsApp", default), i => i.Id == fee.Id);
    }
}
