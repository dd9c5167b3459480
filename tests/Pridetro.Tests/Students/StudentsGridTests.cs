/*
 * Creates 21 students under one last name, each with one guardian. The first has grade 5 and the
 * second has its own birth date, so each filter has a single expected match. The test then pages,
 * refreshes, copies and filters the Alumnos grid, and each wait is on the row count the step
 * should leave.
 */
using System.Windows.Forms;
using Pridetro.Domain.Entities;
using Pridetro.Tests.Support;
using Xunit;
using static Pridetro.Tests.Students.StudentsScreen;
using static Pridetro.Tests.Support.Screen;

namespace Pridetro.Tests.Students;

public class StudentsGridTests
{
    /// <summary>
    /// Job 5: 21 students of one last name fill a first page of 20 and the 21st arrives on
    /// scrolling; the auto-filter row narrows by text, number, date and status description;
    /// Refresh, Clear filters and Ctrl+C work.
    /// </summary>
    [Fact]
    public void Grid_pages_filters_refreshes_clears_and_copies()
    {
        var lastName = TestHost.Unique("Rejilla");
        var students = new List<Student>();
        for (var i = 0; i < 21; i++)
        {
            // Only i == 0 gets grade 5 and only i == 1 gets a birth date; all the others use
            // NewStudent's defaults.
            var student = NewStudent(lastName, grade: i == 0 ? 5 : 3, birthDate: i == 1 ? new DateOnly(2014, 1, 9) : null);
            student.Guardians.Add(new Guardian(0, 0, $"Tutor {lastName} {i}", "Madre", null, 1));
            students.Add(CreateAsync(student).GetAwaiter().GetResult());
        }

        Ui.Run(async () =>
        {
            var screen = await OpenAsync();

            screen.Filter("Apellidos", lastName);
            await Ui.Until(() => screen.Rows.Count == 20 && screen.Rows.All(r => r.LastName == lastName));
            // Row 0 shows the guardian of the last created student, i == 20, so the grid lists the
            // newest first.
            Assert.Equal($"Tutor {lastName} 20", screen.Cell(0, "GuardiansFullName"));
            // Focusing row 19, the last of the first page of 20, is what brings in the 21st.
            screen.Focus(19);
            await Ui.Until(() => screen.Rows.Count == 21);
            Assert.Equal(students.Select(s => s.Id).OrderBy(id => id), screen.Rows.Select(r => r.Id).OrderBy(id => id));

            // A student added meanwhile shows after Refresh, first as the newest.
            var added = await CreateAsync(NewStudent(lastName));
            screen.Click("btnRefresh");
            await Ui.Until(() => screen.Rows.FirstOrDefault()?.Id == added.Id);

            screen.Focus(0);
            screen.Press(Keys.Control | Keys.C);
            Assert.Equal(lastName, Clipboard.GetText());

            // The added student has the default grade 3, so grade 5 matches students[0] alone.
            screen.Filter("Grado actual", "5");
            await Ui.Until(() => screen.Rows.Count == 1);
            Assert.Equal(students[0].Id, screen.Rows[0].Id);

            screen.Filter("Grado actual", "");
            // The filter text is day-first, so it matches the birth date given to students[1].
            screen.Filter("Fecha de nacimiento", "09/01/2014");
            await Ui.Until(() => screen.Rows.Count == 1 && screen.Rows[0].Id == students[1].Id);

            // The status filter stacks on the date filter. All these students are active, so
            // "Inactivo" leaves none and "Activo" leaves one.
            screen.Filter("Estado", "Inactivo");
            await Ui.Until(() => screen.Rows.Count == 0);
            screen.Filter("Estado", "Activo");
            await Ui.Until(() => screen.Rows.Count == 1);

            screen.Click("btnClearFilters");
            // Clearing every filter brings back a first page of 20 rows.
            await Ui.Until(() => screen.Rows.Count == 20);
            Assert.True(string.IsNullOrEmpty(screen.FilterText("Apellidos")));
            Assert.True(string.IsNullOrEmpty(screen.FilterText("Estado")));
        });
    }
}
