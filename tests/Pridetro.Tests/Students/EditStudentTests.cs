/*
 * Creates a student with two guardians, billing detail and a sibling relation through the use
 * cases, then keeps a stored snapshot. It changes the first name and the second guardian's phone
 * through frmEditStudent. The stored result is then compared with the snapshot by Id, so the
 * guardians and billing detail must keep their ids and every other value, and the relation must
 * keep both directions.
 */
using DevExpress.XtraEditors;
using Pridetro.Domain.Entities;
using Pridetro.Tests.Support;
using Pridetro.WinForms.Students;
using Xunit;
using static Pridetro.Tests.Students.StudentsScreen;
using static Pridetro.Tests.Support.Screen;

namespace Pridetro.Tests.Students;

public class EditStudentTests
{
    /// <summary>
    /// Job 7: "Editar" opens frmEditStudent with the focused student loaded (enrollment number,
    /// guardians, billing detail, related student); after saving a change the guardians, billing
    /// detail and related student link are kept.
    /// </summary>
    [Fact]
    public void Edits_a_student_keeping_guardians_billing_and_related_student()
    {
        var lastName = TestHost.Unique("Edicion");
        var sibling = CreateAsync(NewStudent(TestHost.Unique("Hermano"))).GetAwaiter().GetResult();
        var created = NewStudent(lastName);
        // Guardians are built with ids 0, and storage assigns them. The second has no phone; the
        // edit gives it one.
        created.Guardians.Add(new Guardian(0, 0, "Laura Pérez", "Madre", "3312345678", 2));
        created.Guardians.Add(new Guardian(0, 0, "Pedro Edicion", "Padre", null, 5));
        // Billing is placed at postal code id 2 and "Americana", different from the student's own
        // address, so the form has to load each lookup separately.
        created.BillingDetail = new BillingDetail(0, true, "PEGL800101AB1", "Av. Vallarta 1", 2, "44160", "Guadalajara", "Jalisco", "México", "Laura Pérez", "Americana");
        created.StudentRelations.Add(new StudentRelation(0, sibling.Id, "Hermano"));
        CreateAsync(created).GetAwaiter().GetResult();
        // created.Id is read after CreateAsync, so the create use case must set the id on the
        // object it was given. The snapshot keeps the ids storage assigned.
        var before = StoredAsync(created.Id).GetAwaiter().GetResult()!;

        Ui.Run(async () =>
        {
            var screen = await OpenAsync();
            screen.Filter("Apellidos", lastName);
            await Ui.Until(() => screen.Rows.Count == 1 && screen.Rows[0].Id == created.Id);
            screen.Focus(0);
            screen.Click("btnEdit");

            var form = await FormAsync<frmEditStudent>();
            // The wait covers both the billing neighborhood and the related student row before the
            // loaded values are asserted.
            await Ui.Until(() => Find<LookUpEdit>(form, "lueNeighborhoodBilling").Text == "Americana"
                                 && Find<SearchLookUpEdit>(form, "slueRelatedStudent").GetSelectedDataRow() is Student);
            Assert.Equal($"Editar alumno - {created.EnrollmentNumber} - Alumno {lastName}", form.Text);
            Assert.True(Find<TextEdit>(form, "teEnrollment").Visible);
            Assert.Equal(created.EnrollmentNumber, Find<TextEdit>(form, "teEnrollment").Text);
            // "Centro" is the neighborhood NewStudent gives through postal code id 1.
            Assert.Equal("Centro", Find<LookUpEdit>(form, "lueNeighborhood").Text);
            Assert.Equal(sibling.Id, ((Student)Find<SearchLookUpEdit>(form, "slueRelatedStudent").GetSelectedDataRow()).Id);
            Assert.Equal("Pedro Edicion", Find<TextEdit>(form, "teFullNameGuardian2").Text);
            Assert.Equal("Jalisco", Find<TextEdit>(form, "teStateBilling").Text);

            Set(form, "teFirstName", "Alumna");
            Set(form, "tePhoneGuardian2", "3398765432");
            Find<SimpleButton>(form, "btnSave").PerformClick();
            await ClosedAsync(form);
            Assert.Contains(Ui.Messages, m => m.Text == "¿Deseas guardar los cambios en el estudiante?");
            Assert.Contains(Ui.Messages, m => m.Text == "Estudiante actualizado con éxito.");
            await Ui.Until(() => screen.Rows.Count == 1 && screen.Rows[0].FirstName == "Alumna");
        });

        var student = StoredAsync(created.Id).GetAwaiter().GetResult()!;
        Assert.Equal(("Alumna", created.EnrollmentNumber), (student.FirstName, student.EnrollmentNumber));
        // The expected guardians are the snapshot with its one null phone replaced by the phone
        // typed in the form. Because the Ids match, the guardians must have been updated rather
        // than replaced.
        Assert.Equal(
            before.Guardians.OrderBy(g => g.Id).Select(g => (g.Id, g.FullName, g.Relationship, g.Phone == null ? "3398765432" : g.Phone, g.OccupationId)),
            student.Guardians.OrderBy(g => g.Id).Select(g => (g.Id, g.FullName, g.Relationship, g.Phone, g.OccupationId)));
        // The billing detail must keep the same Id and its values.
        Assert.Equal((before.BillingDetail!.Id, "PEGL800101AB1", 2, "Americana", true),
            (student.BillingDetail!.Id, student.BillingDetail.TaxId, student.BillingDetail.PostalCodeId, student.BillingDetail.Neighborhood, student.BillingDetail.UseForReceipt));
        var relation = Assert.Single(student.StudentRelations);
        Assert.Equal((sibling.Id, "Hermano"), (relation.RelatedStudentId, relation.RelationshipType));
        // The sibling's only relation must still point back at the edited student.
        Assert.Equal(created.Id, Assert.Single(StoredAsync(sibling.Id).GetAwaiter().GetResult()!.StudentRelations).RelatedStudentId);
    }
}
