/*
 * Wraps frmStudents as a ModuleScreen over the gcStudents grid, with "Apellidos" passed to the
 * base. It also gives the static helpers the tests use outside Ui.Run to build, create, enroll and
 * read back students through use cases resolved from TestHost.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces.UseCases.Enrollments;
using Pridetro.Domain.Interfaces.UseCases.Students;
using Pridetro.Tests.Support;
using Pridetro.WinForms.Students;

namespace Pridetro.Tests.Students;

/// <summary>
/// The Students module ("Alumnos") and the forms it opens.
/// </summary>
internal sealed class StudentsScreen : ModuleScreen<frmStudents, Student>
{
    /// <summary>
    /// The school term used by EnrollAsync and chosen in the attendance report filters.
    /// </summary>
    public const int CurrentTerm = 1;

    private StudentsScreen(frmStudents module) : base(module, "gcStudents", "Apellidos")
    {
    }

    public static async Task<StudentsScreen> OpenAsync()
    {
        var screen = new StudentsScreen(OpenModule());
        // The wait needs at least one row, so students must already exist before the module opens.
        await Ui.Until(() => screen.Rows.Count > 0);
        return screen;
    }

    /// <summary>
    /// Single throws when no column has this FieldName.
    /// </summary>
    public object? Cell(int row, string fieldName) =>
        View.GetRowCellValue(row, View.Columns.Single(c => c.FieldName == fieldName));

    // --- Data made through the use cases, as the program's other windows make it ---

    public static Student NewStudent(string lastName, int grade = 3, string group = "A", DateOnly? birthDate = null) =>
        new(string.Empty, "Alumno", lastName, null, birthDate ?? new DateOnly(2016, 5, 20), 2, grade, group,
            "Calle Hidalgo 5", 1, "44100", "Centro", "Guadalajara", "Jalisco", "México",
            null, "3310000000", null, null, false, 0);

    /// <summary>
    /// The same instance is returned, with whatever the create use case set on it, its Id among
    /// them.
    /// </summary>
    public static async Task<Student> CreateAsync(Student student)
    {
        await TestHost.Get<ICreateStudentUseCase>().ExecuteAsync(student);
        return student;
    }

    /// <summary>
    /// The enrollment copies the student's level, grade and group at the moment of the call, so a
    /// later change to the student does not alter it.
    /// </summary>
    public static async Task EnrollAsync(Student student) =>
        await TestHost.Get<ICreateEnrollmentUseCase>().ExecuteAsync(
            new Enrollment(student.Id, CurrentTerm, student.EducationLevelId, student.Grade, student.Group, DateOnly.FromDateTime(DateTime.Today)));

    public static async Task<Student?> StoredAsync(int id) => await TestHost.Get<IFindStudentByIdUseCase>().ExecuteAsync(id);

    /// <summary>
    /// Page 1 with a size of 100 is asked for, so at most 100 matches come back.
    /// </summary>
    public static async Task<List<Student>> StoredByLastNameAsync(string lastName) =>
        (await TestHost.Get<IFindStudentsUseCase>().ExecuteAsync(1, 100, new StudentFilter { LastName = lastName })).Students.ToList();
}
