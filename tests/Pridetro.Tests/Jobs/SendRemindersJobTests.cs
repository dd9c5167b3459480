using System.Diagnostics;
using Microsoft.EntityFrameworkCore;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.UseCases.Enrollments;
using Pridetro.Domain.Interfaces.UseCases.Invoices;
using Pridetro.Domain.Interfaces.UseCases.Students;
using Pridetro.Infrastructure;
using Pridetro.Tests.Support;
using Xunit;

namespace Pridetro.Tests.Jobs;

/// <summary>
/// Runs the built reminder job as frmPayments starts it, from Jobs/Pridetro.Jobs.Background/ under
/// the program's output folder, against the test database (ConnectionStrings__PostgresConnection
/// is inherited) and the SMTP stand-in.
/// </summary>
public class SendRemindersJobTests
{
    private static readonly string JobExe = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
        "../../../../Pridetro.WinForms/bin/Debug/Jobs/Pridetro.Jobs.Background/Pridetro.Jobs.Background.exe"));

    [Fact]
    public async Task Job_emails_each_pending_invoice_due_this_month_once_and_records_it()
    {
        var email = TestHost.Unique("recordatorio") + "@pridetro.local";
        var student = new Student(string.Empty, "Alumno", TestHost.Unique("Apellido"), null, new DateOnly(2016, 5, 20), 2, 3, "A",
            "Calle Hidalgo 5", 1, "44100", "Centro", "Guadalajara", "Jalisco", "México", null, "3310000000", email, null, false, 0);
        await TestHost.Get<ICreateStudentUseCase>().ExecuteAsync(student);
        await TestHost.Get<ICreateEnrollmentUseCase>().ExecuteAsync(
            new Enrollment(student.Id, 1, 2, 3, "A", DateOnly.FromDateTime(DateTime.Today)));
        // The tuition falls due this month unless it is July or August; the enrollment fee, due a week
        // from now, is set due today so that something is due this month on any day.
        using (var context = TestHost.Get<IDbContextFactory<AppDbContext>>().CreateDbContext())
            await context.Database.ExecuteSqlInterpolatedAsync(
                $"UPDATE invoices SET due_date = CURRENT_DATE WHERE student_id = {student.Id} AND description LIKE 'Inscripción%'");
        var dueThisMonth = (await TestHost.Get<IFindPendingInvoiceByStudentAndSchoolTermUseCase>().ExecuteAsync(student.Id, 1))
            .Where(i => i.DueDate.Year == DateTime.Today.Year && i.DueDate.Month == DateTime.Today.Month).ToList();
        Assert.NotEmpty(dueThisMonth);

        RunJob();

        var mails = Mailbox.For(email);
        Assert.Equal(dueThisMonth.Select(i => $"Recordatorio de pago - {i.Description}").OrderBy(s => s),
            mails.Select(m => m.Subject).OrderBy(s => s));
        Assert.All(mails, m => Assert.Contains(student.GeneralInfo, m.Html));
        var invoiceIds = dueThisMonth.Select(i => i.Id).ToList();
        using (var context = TestHost.Get<IDbContextFactory<AppDbContext>>().CreateDbContext())
            Assert.Equal(invoiceIds.OrderBy(id => id), context.InvoiceReminders
                .Where(r => invoiceIds.Contains(r.InvoiceId) && r.ReminderType == "Email").Select(r => r.InvoiceId).OrderBy(id => id));

        RunJob();

        Assert.Equal(mails.Count, Mailbox.For(email).Count);
    }

    /// <summary>
    /// Starts the .exe itself, as frmPayments does; under Mono that runs it with mono.
    /// </summary>
    private static void RunJob()
    {
        using var process = Process.Start(new ProcessStartInfo(JobExe, "--run-send-reminders")
        {
            WorkingDirectory = Path.GetDirectoryName(JobExe),
            UseShellExecute = false,
            RedirectStandardOutput = true,
        });
        var output = process.StandardOutput.ReadToEnd();
        Assert.True(process.WaitForExit(120_000), "the job did not end");
        Assert.True(process.ExitCode == 0, $"exit code {process.ExitCode}:\n{output}");
    }
}
