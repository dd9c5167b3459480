using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using Pridetro.Domain.Interfaces.UseCases.Students;
using Pridetro.Infrastructure;
using Pridetro.Tests.Support;
using Pridetro.WinForms.Students;
using Xunit;
using static Pridetro.Tests.Students.StudentsScreen;
using static Pridetro.Tests.Support.Screen;

namespace Pridetro.Tests.Students;

public class AttendanceListTests
{
    /// <summary>
    /// Job 10: Reportes › "Lista de asistencia" asks for term, level, grade and group and previews
    /// RptStudentAttendance with the students enrolled there, even one whose own grade has changed
    /// since; a group with nobody gives a notice. The wait form stays up while the list loads and is
    /// gone once the preview shows.
    /// </summary>
    [Fact]
    public void Previews_the_attendance_list_of_a_group()
    {
        var group = TestHost.Unique("").Substring(0, 5).ToUpperInvariant();
        var student = CreateAsync(NewStudent(TestHost.Unique("Asistencia"), group: group)).GetAwaiter().GetResult();
        EnrollAsync(student).GetAwaiter().GetResult();
        TestHost.Get<IUpdateStudentUseCase>().ExecuteAsync(student.Id, NewStudent(student.LastName, grade: 4, group: group)).GetAwaiter().GetResult();

        Predicate<Form> visibleWaitForm = f => f.Visible && f.Controls.OfType<ProgressBar>().Any();
        Ui.Run(async () =>
        {
            var screen = await OpenAsync();
            var reports = (PopupMenu)((DropDownButton)screen.Button("btnReports")).DropDownControl;
            // The dialog is modal, so the menu item is chosen from a message of its own; the test
            // ends only after that message is done, back in the main message loop.
            var item = reports.LinksPersistInfo.Single(l => l.Item.Caption == "Lista de asistencia").Item;
            var dialogDone = false;
            SynchronizationContext.Current!.Post(_ => { item.PerformClick(); dialogDone = true; }, null);

            var filters = await FormAsync<frmStudentAttendanceReportFilters>();
            await Ui.Until(() => Find<SearchLookUpEdit>(filters, "cmbEducationLevel").Properties.DataSource != null);
            Set(filters, "cmbSchoolTerm", CurrentTerm);
            Set(filters, "cmbEducationLevel", 2);
            Set(filters, "cmbGrade", 3);
            Set(filters, "teGroup", "ZZZZZ");
            Find<SimpleButton>(filters, "btnOk").PerformClick();
            await Ui.Until(() => Ui.Messages.Any(m => m.Caption == "Atención"));

            Set(filters, "teGroup", group);
            // The dialog is the active window, as it is once the user clicks in it; the wait form
            // must still close.
            await ActivateAsync(filters);
            // The enrollments stay locked from a second connection until the wait form has been
            // seen, so the list cannot load (and close it) first, however soon the database answers.
            using (var context = TestHost.Get<IDbContextFactory<AppDbContext>>().CreateDbContext())
            using (await context.Database.BeginTransactionAsync())
            {
                await context.Database.ExecuteSqlRawAsync("LOCK TABLE enrollments IN ACCESS EXCLUSIVE MODE");
                Find<SimpleButton>(filters, "btnOk").PerformClick();
                Assert.Contains(System.Windows.Forms.Application.OpenForms.Cast<Form>(), visibleWaitForm);
            }
            await Ui.Until(() => System.Windows.Forms.Application.OpenForms.Cast<Form>().Any(f => f.Text == "Vista previa" && f.Visible));
            var preview = System.Windows.Forms.Application.OpenForms.Cast<Form>().Single(f => f.Text == "Vista previa");
            Assert.DoesNotContain(System.Windows.Forms.Application.OpenForms.Cast<Form>(), visibleWaitForm);
            var pages = (ScrollableControl)preview.Controls[0];
            Assert.True(pages.AutoScrollMinSize.Height > 500);

            preview.Close();
            Find<SimpleButton>(filters, "btnClose").PerformClick();
            await Ui.Until(() => dialogDone);
        });
    }
}
