using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.UseCases.Enrollments;
using Pridetro.Domain.Interfaces.UseCases.Invoices;
using Pridetro.Domain.Interfaces.UseCases.Students;
using Pridetro.Tests.Support;

namespace Pridetro.Tests.Backend;

/// <summary>
/// Data the back-end tests create for themselves through the use cases, as the forms do: students
/// at seeded postal code 1 (44100 Centro), enrolled in seeded term 1.
/// </summary>
internal static class Given
{
    public const int CurrentTerm = 1;

    /// <summary>
    /// A group name (at most 5 characters) no other test uses, so a level/grade/group is ours alone.
    /// </summary>
    public static string Group() => TestHost.Unique("").Substring(0, 5);

    public static Student NewStudent(string lastName, decimal scholarship = 0, string group = "A") =>
        new(string.Empty, "Alumno", lastName, null, new DateOnly(2016, 5, 20), 2, 3, group,
            "Calle Hidalgo 5", 1, "44100", "Centro", "Guadalajara", "Jalisco", "México",
            null, "3310000000", null, null, scholarship > 0, scholarship);

    public static BillingDetail Billing(bool useForReceipt = true) =>
        new(0, useForReceipt, "XAXX010101000", "Av. Juárez 100", 1, "44100", "Guadalajara", "Jalisco", "México",
            "Familia de prueba", "Centro");

    public static async Task<Student> StudentAsync(bool billing = false, decimal scholarship = 0, string group = "A")
    {
        var student = NewStudent(TestHost.Unique("Apellido"), scholarship, group);
        if (billing) student.BillingDetail = Billing();
        await TestHost.Get<ICreateStudentUseCase>().ExecuteAsync(student);
        return student;
    }

    public static async Task<Student> EnrolledStudentAsync(bool billing = false, decimal scholarship = 0, string group = "A", int termId = CurrentTerm)
    {
        var student = await StudentAsync(billing: billing, scholarship: scholarship, group: group);
        await TestHost.Get<ICreateEnrollmentUseCase>().ExecuteAsync(
            new Enrollment(student.Id, termId, student.EducationLevelId, student.Grade, group, DateOnly.FromDateTime(DateTime.Today)));
        return student;
    }

    public static async Task<List<Invoice>> PendingInvoicesAsync(int studentId, int termId = CurrentTerm) =>
        (await TestHost.Get<IFindPendingInvoiceByStudentAndSchoolTermUseCase>().ExecuteAsync(studentId, termId))
        .OrderBy(i => i.DueDate).ToList();
}
