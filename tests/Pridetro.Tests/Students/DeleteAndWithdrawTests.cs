/*
 * Both tests create students through the use cases, open the Alumnos module filtered to their
 * unique last name, focus its single row and press a toolbar button. Each checks the recorded
 * message captions in order, then reads the student from storage after Ui.Run.
 */
using Pridetro.Domain.Enums;
using Pridetro.Tests.Support;
using Xunit;
using static Pridetro.Tests.Students.StudentsScreen;
using static Pridetro.Tests.Support.Screen;

namespace Pridetro.Tests.Students;

public class DeleteAndWithdrawTests
{
    /// <summary>Job 8: "Eliminar" on the focused student, confirmed twice, removes it.</summary>
    [Fact]
    public void Deletes_the_focused_student()
    {
        var lastName = TestHost.Unique("Baja");
        var student = CreateAsync(NewStudent(lastName)).GetAwaiter().GetResult();

        Ui.Run(async () =>
        {
            var screen = await OpenAsync();
            screen.Filter("Apellidos", lastName);
            await Ui.Until(() => screen.Rows.Count == 1);
            screen.Focus(0);
            screen.Click("btnDelete");
            // The three captions show that deleting asks two confirmations before the success
            // message.
            await Ui.Until(() => screen.Rows.Count == 0);
            Assert.Equal(new[] { "Confirmación", "Confirmar Eliminación", "Éxito" }, Ui.Messages.Select(m => m.Caption));
        });

        // StoredAsync returns null once the row is gone.
        Assert.Null(StoredAsync(student.Id).GetAwaiter().GetResult());
    }

    /// <summary>
    /// Job 9: "Dar de baja" is enabled only while the focused student is active; withdrawing an
    /// enrolled student makes it inactive, and the refreshed row disables the button.
    /// </summary>
    [Fact]
    public void Withdraws_an_active_student()
    {
        var lastName = TestHost.Unique("Retiro");
        var student = CreateAsync(NewStudent(lastName)).GetAwaiter().GetResult();
        EnrollAsync(student).GetAwaiter().GetResult();

        Ui.Run(async () =>
        {
            var screen = await OpenAsync();
            screen.Filter("Apellidos", lastName);
            await Ui.Until(() => screen.Rows.Count == 1);
            screen.Focus(0);
            Assert.True(screen.Button("btnCustom1").Enabled);
            Assert.Equal("Dar de baja", screen.Button("btnCustom1").Text);

            screen.Click("btnCustom1");
            // The wait ends on the refreshed row, whose status description must read "Inactivo".
            await Ui.Until(() => screen.Rows.Count == 1 && screen.Rows[0].StatusDescription == "Inactivo");
            Assert.Equal(new[] { "Confirmar Baja", "Éxito" }, Ui.Messages.Select(m => m.Caption));
            // The row is focused again after the refresh, and the button states are then checked
            // for the refreshed student.
            screen.Focus(0);
            Assert.False(screen.Button("btnCustom1").Enabled);
            Assert.True(screen.Button("btnEdit").Enabled);
        });

        Assert.Equal(StudentStatus.Inactive, StoredAsync(student.Id).GetAwaiter().GetResult()!.Status);
    }
}
