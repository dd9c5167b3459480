/*
 * Checks enrollment. Creating one generates one enrollment-fee invoice and ten monthly tuition
 * invoices. A second enrollment of the same student in the same term is refused and adds no
 * invoices. The enrollments grid filters by student, group and status text, with the student, term
 * and level loaded. Students come from Given, which creates them at level 2, grade 3 and enrolls
 * them in term 1.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Enums;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces.UseCases.Enrollments;
using Pridetro.Tests.Support;
using Xunit;

namespace Pridetro.Tests.Backend;

public class EnrollmentsTests
{
    [Fact]
    public async Task Enrolling_generates_the_enrollment_fee_and_tuition_invoices_without_july_and_august()
    {
        var student = await Given.EnrolledStudentAsync();

        var invoices = await Given.PendingInvoicesAsync(student.Id);
        // Seeded prices for Primaria in term 1: enrollment 3000, tuition 3500; the term runs August to July.
        var fee = Assert.Single(invoices, i => i.FeeConcept!.Code == FeeConceptCode.EnrollmentFee);
        Assert.Equal(3000m, fee.TotalAmount);
        var tuition = invoices.Where(i => i.FeeConcept!.Code == FeeConceptCode.Tuition).ToList();
        // Ordered by due date, the ten tuition months run from September to June across the year
        // change, so neither July nor August gets one.
        Assert.Equal([9, 10, 11, 12, 1, 2, 3, 4, 5, 6], tuition.Select(i => i.DueDate.Month));
        // Given creates students with no scholarship, so the discount is 0 and the subtotal equals
        // the total.
        Assert.All(tuition, i => Assert.Equal((3500m, 3500m, 0m), (i.SubtotalAmount, i.TotalAmount, i.DiscountAmount)));
        // Every invoice carries the enrollment's level, grade and group, which are 2, 3 and A from
        // Given.NewStudent.
        Assert.All(invoices, i => Assert.Equal((2, 3, "A"), (i.EducationLevelId, i.Grade, i.Group)));
    }

    [Fact]
    public async Task A_second_enrollment_in_the_same_term_is_refused()
    {
        var student = await Given.EnrolledStudentAsync();

        // The grade and group differ from the existing enrollment; the same student in the same
        // term is enough for the refusal.
        var refused = await Assert.ThrowsAsync<InvalidOperationException>(() => TestHost.Get<ICreateEnrollmentUseCase>()
            .ExecuteAsync(new Enrollment(student.Id, Given.CurrentTerm, 2, 4, "B", DateOnly.FromDateTime(DateTime.Today))));
        Assert.Equal("El alumno ya se encuentra inscrito en este ciclo escolar.", refused.Message);
        // 11 is the one enrollment fee plus the ten tuition invoices from the first enrollment, so
        // the refused call added none.
        Assert.Equal(11, (await Given.PendingInvoicesAsync(student.Id)).Count);
    }

    [Fact]
    public async Task Enrollments_grid_pages_and_filters_with_student_term_and_level_loaded()
    {
        // A fresh group leaves this student as the only match for the filter.
        var group = Given.Group();
        var student = await Given.EnrolledStudentAsync(group: group);

        // The name and group are upper-cased and the status is lower case, so this passes only if
        // the filter matches text ignoring case.
        var (items, total) = await TestHost.Get<IFindAllEnrollmentsUseCase>().ExecuteAsync(1, 20, new EnrollmentFilter
        {
            StudentEnrollmentNumber = student.EnrollmentNumber, StudentFullName = student.FullName.ToUpper(), Group = group.ToUpper(), StatusDescription = "activa"
        });

        Assert.Equal(1, total);
        var enrollment = Assert.Single(items);
        Assert.Equal(student.FullName, enrollment.Student!.FullName);
        Assert.Equal("Primaria", enrollment.EducationLevel!.Name);
        Assert.Equal(Given.CurrentTerm, enrollment.SchoolTerm!.Id);
        // The same student filtered by the withdrawn status text gives no rows while the
        // enrollment is active.
        Assert.Equal(0, (await TestHost.Get<IFindAllEnrollmentsUseCase>().ExecuteAsync(1, 20,
            new EnrollmentFilter { StudentEnrollmentNumber = student.EnrollmentNumber, StatusDescription = "Baja" })).TotalCount);
    }
}
