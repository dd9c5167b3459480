/*
 * Tests the student use cases against the database. It covers creation with two guardians, billing
 * details and a sibling link, search by status text and guardian name, and an update that keeps
 * those child rows. It also covers deletion and the withdrawal of an enrolled student.
 * StudentWithFamilyAsync builds the common fixture, and the tests read the Id and EnrollmentNumber
 * that the create call fills on the passed student.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Enums;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces.UseCases.Enrollments;
using Pridetro.Domain.Interfaces.UseCases.Students;
using Pridetro.Tests.Support;
using Xunit;

namespace Pridetro.Tests.Backend;

public class StudentsTests
{
    /// <summary>
    /// A separate student is created first so the sibling relation points at a real row. The
    /// guardians get occupations 3 and 4, and the second has no phone.
    /// </summary>
    private static async Task<Student> StudentWithFamilyAsync(string lastName)
    {
        var sibling = await Given.StudentAsync();
        var student = Given.NewStudent(lastName);
        student.Guardians.Add(new Guardian(0, 0, "María Pérez " + lastName, "Madre", "3312223344", 3));
        student.Guardians.Add(new Guardian(0, 0, "José Ruiz " + lastName, "Padre", null, 4));
        student.BillingDetail = Given.Billing();
        student.StudentRelations.Add(new StudentRelation(0, sibling.Id, "Hermano"));
        await TestHost.Get<ICreateStudentUseCase>().ExecuteAsync(student);
        return student;
    }

    [Fact]
    public async Task Create_saves_guardians_billing_and_sibling_with_todays_enrollment_number()
    {
        var student = await StudentWithFamilyAsync(TestHost.Unique("Nuevo"));

        // The enrollment number is today's local date as yyMMdd followed by exactly four digits,
        // ten characters in all.
        Assert.Matches($"^{DateTime.Now:yyMMdd}\\d{{4}}$", student.EnrollmentNumber);
        var stored = await TestHost.Get<IFindStudentByIdUseCase>().ExecuteAsync(student.Id);
        Assert.Equal(student.EnrollmentNumber, stored.EnrollmentNumber);
        // The check relies on guardian Ids following the order the guardians were added, so
        // occupations read 3 then 4.
        Assert.Equal([3, 4], stored.Guardians.OrderBy(g => g.Id).Select(g => g.OccupationId).Cast<int>());
        Assert.Equal("XAXX010101000", stored.BillingDetail!.TaxId);
        // The database fills created_at with the current instant, whatever the session's zone.
        Assert.All([stored.CreatedAt, stored.BillingDetail.CreatedAt],
            t => Assert.InRange(t!.Value.ToUniversalTime(), DateTime.UtcNow.AddMinutes(-5), DateTime.UtcNow.AddMinutes(1)));
        var relation = Assert.Single(stored.StudentRelations);
        Assert.Equal("Hermano", relation.RelationshipType);
        // The sibling gets the mirrored link.
        var sibling = await TestHost.Get<IFindStudentByIdUseCase>().ExecuteAsync(relation.RelatedStudentId);
        Assert.Equal(student.Id, Assert.Single(sibling.StudentRelations).RelatedStudentId);
    }

    [Fact]
    public async Task Search_filters_by_status_description_and_guardian_name()
    {
        var lastName = TestHost.Unique("Busca");
        var student = await StudentWithFamilyAsync(lastName);
        var find = TestHost.Get<IFindStudentsUseCase>();

        // The last name is sent upper-cased and the guardian name lower-cased, and both still
        // match. The filter names the second guardian, while the row's GuardiansFullName also
        // carries the first.
        var (found, total) = await find.ExecuteAsync(1, 20, new StudentFilter
        {
            LastName = lastName.ToUpper(), StatusDescription = "Activo", GuardiansFullName = "josé ruiz " + lastName
        });
        Assert.Equal(1, total);
        var row = Assert.Single(found);
        Assert.Equal(student.Id, row.Id);
        Assert.Equal("Activo", row.StatusDescription);
        Assert.Contains("María Pérez", row.GuardiansFullName);
        Assert.Equal("Primaria", row.EducationLevel!.Name);

        // The same last name with the other status gives zero rows, so the status filter is
        // applied rather than ignored.
        Assert.Equal(0, (await find.ExecuteAsync(1, 20, new StudentFilter { LastName = lastName, StatusDescription = "Inactivo" })).TotalCount);
    }

    [Fact]
    public async Task Update_changes_data_and_keeps_guardians_billing_and_sibling()
    {
        var student = await StudentWithFamilyAsync(TestHost.Unique("Edita"));
        var original = await TestHost.Get<IFindStudentByIdUseCase>().ExecuteAsync(student.Id);
        var guardians = original.Guardians.OrderBy(g => g.Id).ToList();
        var siblingId = original.StudentRelations.Single().RelatedStudentId;

        // Built as frmEditStudent builds it: guardians reuse the stored ids, new billing and link.
        var edited = Given.NewStudent("Cambiado");
        // Reusing the stored guardian Ids makes the update change those rows in place. The asserts
        // below check that the Ids stay the same and that the first guardian's occupation moves
        // from 3 to 5.
        edited.Guardians.Add(new Guardian(guardians[0].Id, 0, "María Pérez Cambiada", "Madre", "3319998877", 5));
        edited.Guardians.Add(new Guardian(guardians[1].Id, 0, guardians[1].FullName, "Padre", null, 4));
        edited.BillingDetail = Given.Billing(useForReceipt: false);
        edited.StudentRelations.Add(new StudentRelation(0, siblingId, "Hermana"));
        await TestHost.Get<IUpdateStudentUseCase>().ExecuteAsync(student.Id, edited);

        var stored = await TestHost.Get<IFindStudentByIdUseCase>().ExecuteAsync(student.Id);
        Assert.Equal("Cambiado", stored.LastName);
        // The enrollment number survives the update unchanged, though the edited object was built
        // anew.
        Assert.Equal(student.EnrollmentNumber, stored.EnrollmentNumber);
        Assert.Equal(guardians.Select(g => g.Id), stored.Guardians.OrderBy(g => g.Id).Select(g => g.Id));
        Assert.Equal(5, stored.Guardians.Single(g => g.Id == guardians[0].Id).OccupationId);
        Assert.False(stored.BillingDetail!.UseForReceipt);
        var relation = Assert.Single(stored.StudentRelations);
        Assert.Equal((siblingId, "Hermana"), (relation.RelatedStudentId, relation.RelationshipType));
    }

    [Fact]
    public async Task Delete_removes_a_student_without_enrollments_and_refuses_an_enrolled_one()
    {
        var student = await StudentWithFamilyAsync(TestHost.Unique("Borra"));
        var delete = TestHost.Get<IDeleteStudentUseCase>();

        // A student with guardians, billing and a sibling but no enrollment is deleted, after
        // which the lookup returns null. An enrolled student makes the same call throw
        // InvalidOperationException.
        await delete.ExecuteAsync(student.Id);
        Assert.Null(await TestHost.Get<IFindStudentByIdUseCase>().ExecuteAsync(student.Id));

        var enrolled = await Given.EnrolledStudentAsync();
        await Assert.ThrowsAsync<InvalidOperationException>(() => delete.ExecuteAsync(enrolled.Id));
    }

    [Fact]
    public async Task Withdraw_marks_student_inactive_enrollment_withdrawn_and_cancels_pending_invoices()
    {
        var student = await Given.EnrolledStudentAsync();

        await TestHost.Get<ICancelEnrollmentUseCase>().ExecuteAsync(student.Id);

        var stored = await TestHost.Get<IFindStudentByIdUseCase>().ExecuteAsync(student.Id);
        Assert.Equal(StudentStatus.Inactive, stored.Status);
        var enrollment = Assert.Single((await TestHost.Get<IFindAllEnrollmentsUseCase>()
            .ExecuteAsync(1, 20, new EnrollmentFilter { StudentId = student.Id })).Enrollments);
        Assert.Equal("Baja", enrollment.StatusDescription);
        // The one-day tolerance lets the stored withdrawal date fall on the day before or after
        // today's UTC date.
        Assert.Equal(DateTime.UtcNow.Date, enrollment.WithdrawalDate!.Value.Date, TimeSpan.FromDays(1));
        // Withdrawal cancels the student's pending invoices, so none are left.
        Assert.Empty(await Given.PendingInvoicesAsync(student.Id));
        // Nothing is left to withdraw.
        await Assert.ThrowsAsync<InvalidOperationException>(() => TestHost.Get<ICancelEnrollmentUseCase>().ExecuteAsync(student.Id));
    }
}
