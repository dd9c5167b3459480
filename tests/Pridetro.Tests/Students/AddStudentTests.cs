/*
 * The tests drive frmAddStudent from the Alumnos module. Each one opens the screen, clicks "Nuevo"
 * and waits in OpenAddFormAsync for the form's lookups to be bound. It then sets controls by name
 * through Set and Find, and checks the captions and texts recorded in Ui.Messages. After Ui.Run
 * returns, it reads the stored rows back through the use cases in StudentsScreen and TestHost.
 * FillRequired and SearchPostalCode are the shared steps: the first fills every required field
 * except the address lookup, and the second only starts the asynchronous postal code search, so
 * callers must wait for its result.
 */
using DevExpress.XtraEditors;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Enums;
using Pridetro.Domain.Interfaces.UseCases.PostalCodes;
using Pridetro.Tests.Support;
using Pridetro.WinForms.PostalCodes;
using Pridetro.WinForms.Students;
using Xunit;
using static Pridetro.Tests.Students.StudentsScreen;
using static Pridetro.Tests.Support.Screen;

namespace Pridetro.Tests.Students;

public class AddStudentTests
{
    /// <summary>
    /// Job 6: "Nuevo" opens frmAddStudent; personal data, two guardians with occupation, billing
    /// detail, a related student and the address by postal code search are saved; the enrollment
    /// number is generated and the grid shows the new student.
    /// </summary>
    [Fact]
    public void Adds_a_student_with_guardians_billing_and_related_student()
    {
        // The grid wait and StoredByLastNameAsync both look students up by this last name, and the
        // Assert.Single after Ui.Run needs it to match only the student saved here.
        var lastName = TestHost.Unique("Alta");
        // The sibling is created synchronously before the UI starts, so it is already in the
        // student list that slueRelatedStudent binds.
        var sibling = CreateAsync(NewStudent(TestHost.Unique("Hermana"))).GetAwaiter().GetResult();
        // Set inside the UI lambda and read after Ui.Run, because the neighborhood's id is only
        // known once the search result is bound.
        var lafayetteId = 0;

        Ui.Run(async () =>
        {
            var screen = await OpenAsync();
            screen.Click("btnNew");
            var form = await OpenAddFormAsync();
            // On the add form the enrollment box is hidden; the number appears only on save and is
            // checked against its pattern further down.
            Assert.False(Find<TextEdit>(form, "teEnrollment").Visible);

            FillRequired(form, lastName);
            Set(form, "teCurp", "GALA160520MJCRPNA1");
            Set(form, "teEmail", "familia@pridetro.local");
            Set(form, "teScholarshipPercentage", "25");

            // 44160 has two neighborhoods: both are listed and the user picks one.
            SearchPostalCode(form, "44160");
            var neighborhoods = Find<LookUpEdit>(form, "lueNeighborhood");
            // The pattern requires the bound source to be a List<PostalCode> of exactly two, so
            // the wait also proves that both neighborhoods were listed.
            await Ui.Until(() => neighborhoods.Properties.DataSource is List<PostalCode> { Count: 2 });
            lafayetteId = ((List<PostalCode>)neighborhoods.Properties.DataSource).Single(p => p.Neighborhood == "Lafayette").Id;
            // The stored PostalCodeId, Neighborhood and City asserted below all come from this
            // selection by id.
            neighborhoods.EditValue = lafayetteId;

            Set(form, "slueRelatedStudent", sibling.Id);
            Set(form, "teRelationship", "Hermana");

            Set(form, "teFullNameGuardian1", "María López");
            Set(form, "teRelationshipGuardian1", "Madre");
            Set(form, "tePhoneGuardian1", "3311112222");
            // 3 and 4 are occupation catalog ids, asserted back as OccupationId. Guardian 2 gets
            // no phone, so the stored Phone is expected to be null.
            Set(form, "lueOccupationGuardian1", 3);
            Set(form, "teFullNameGuardian2", "Juan Alta");
            Set(form, "teRelationshipGuardian2", "Padre");
            Set(form, "lueOccupationGuardian2", 4);

            // Billing at 44100, whose one neighborhood is chosen at once with its city and state.
            Set(form, "ceUseForReceipt", true);
            Set(form, "teTaxIdBilling", "LOAM800101AB1");
            Set(form, "teLegalNameBilling", "María López Alta");
            Set(form, "teStreetBilling", "Av. Juárez 200");
            Set(form, "tePostalCodeBilling", "44100");
            Find<SimpleButton>(form, "btnSearchPostalCodeBilling").PerformClick();
            // The billing search is asynchronous, so the city text is the sign that it finished;
            // its single row is later expected as PostalCodeId 1, "Centro", "Jalisco".
            await Ui.Until(() => Find<TextEdit>(form, "teCityBilling").Text == "Guadalajara");

            Find<SimpleButton>(form, "btnSave").PerformClick();
            // Both messages below are looked for only after the form closes. The confirmation is
            // answered with whatever Ui.Answer holds, which this test never sets.
            await ClosedAsync(form);
            Assert.Contains(Ui.Messages, m => m.Caption == "Confirmación" && m.Text == "¿Deseas guardar el nuevo estudiante?");
            Assert.Contains(Ui.Messages, m => m.Caption == "Éxito" && m.Text.StartsWith("Estudiante guardado con éxito."));
            await Ui.Until(() => screen.Rows.Any(r => r.LastName == lastName));
        });

        // The student is found first by last name and then loaded again by id. Guardians, billing
        // detail and relations are all read from that second copy.
        var student = StoredAsync(Assert.Single(StoredByLastNameAsync(lastName).GetAwaiter().GetResult()).Id).GetAwaiter().GetResult()!;
        // The interpolated pattern turns {{4}} into {4}, so the number must be ten digits: today's
        // date as yyMMdd followed by four digits.
        Assert.Matches($"^{DateTime.Now:yyMMdd}\\d{{4}}$", student.EnrollmentNumber);
        Assert.Contains(Ui.Messages, m => m.Text.EndsWith(student.EnrollmentNumber));
        Assert.Equal(("Ana", "GALA160520MJCRPNA1", new DateOnly(2016, 5, 20), 2, 3, "B"),
            (student.FirstName, student.Curp, student.BirthDate, student.EducationLevelId, student.Grade, student.Group));
        Assert.Equal((lafayetteId, "44160", "Lafayette", "Guadalajara"), (student.PostalCodeId, student.PostalCode, student.Neighborhood, student.City));
        Assert.Equal((true, 25m, StudentStatus.Active), (student.HasScholarship, student.ScholarshipPercentage, student.Status));
        // Ordering by Id compares the guardians in the order they were entered. The casts make the
        // array's element type (string, string, string?, int?) so that the second guardian's null
        // phone fits.
        Assert.Equal(new[] { ("María López", "Madre", (string?)"3311112222", (int?)3), ("Juan Alta", "Padre", null, 4) },
            student.Guardians.OrderBy(g => g.Id).Select(g => (g.FullName, g.Relationship, g.Phone, g.OccupationId)));
        // PostalCodeId 1 with "Centro" and "Jalisco" is the single result that the 44100 billing
        // search selected.
        Assert.Equal((true, "LOAM800101AB1", "María López Alta", "Av. Juárez 200", 1, "Centro", "Jalisco"),
            (student.BillingDetail!.UseForReceipt, student.BillingDetail.TaxId, student.BillingDetail.LegalName, student.BillingDetail.Street,
             student.BillingDetail.PostalCodeId, student.BillingDetail.Neighborhood, student.BillingDetail.State));
        var relation = Assert.Single(student.StudentRelations);
        Assert.Equal((sibling.Id, "Hermana"), (relation.RelatedStudentId, relation.RelationshipType));
        // The relation is expected on both sides: the sibling's only relation points back at the
        // new student.
        Assert.Equal(student.Id, Assert.Single(StoredAsync(sibling.Id).GetAwaiter().GetResult()!.StudentRelations).RelatedStudentId);
    }

    /// <summary>
    /// Job 11: an unknown postal code found by the search is offered for adding; frmAddPostalCode
    /// saves it and the student is saved at the new postal code.
    /// </summary>
    [Fact]
    public void Adds_an_unknown_postal_code_from_the_student_form()
    {
        var lastName = TestHost.Unique("CodigoNuevo");
        // The code is "9" followed by four zero-padded digits, between 90000 and 99999. For
        // example, Next returning 42 gives "90042".
        var code = "9" + new Random().Next(0, 10000).ToString("D4");
        var neighborhood = TestHost.Unique("Colonia ");
        // The container loads settings and company synchronously, so it is built before the UI thread.
        _ = TestHost.Services;

        Ui.Run(async () =>
        {
            var screen = await OpenAsync();
            screen.Click("btnNew");
            var form = await OpenAddFormAsync();
            FillRequired(form, lastName);

            SearchPostalCode(form, code);
            // A search on a code with no rows asks whether to add it, and answering leads to
            // frmAddPostalCode.
            var postalCodeForm = await FormAsync<frmAddPostalCode>();
            Assert.Contains(Ui.Messages, m => m.Text == $"No se encontró el código postal {code}.\n¿Deseas agregarlo?");
            Set(postalCodeForm, "tePostalCode", code);
            Set(postalCodeForm, "teNeighborhood", neighborhood);
            Set(postalCodeForm, "teCity", "Tlaquepaque");
            Set(postalCodeForm, "teState", "Jalisco");
            Set(postalCodeForm, "teCountry", "México");
            Find<SimpleButton>(postalCodeForm, "btnSave").PerformClick();
            await ClosedAsync(postalCodeForm);
            Assert.Contains(Ui.Messages, m => m.Text == "Código postal guardado con éxito.");

            // The wait ends when the student form's neighborhood shows the name just saved,
            // meaning the new postal code was selected back on that form.
            await Ui.Until(() => form.Controls.Find("lueNeighborhood", true).Cast<LookUpEdit>().Single().Text == neighborhood);
            Find<SimpleButton>(form, "btnSave").PerformClick();
            await ClosedAsync(form);
            await Ui.Until(() => screen.Rows.Any(r => r.LastName == lastName));
        });

        // Exactly one stored row is expected for the random code, the one frmAddPostalCode saved.
        var postalCode = Assert.Single(TestHost.Get<IFindAllPostalCodesUseCase>().ExecuteAsync(code).GetAwaiter().GetResult());
        Assert.Equal((neighborhood, "Tlaquepaque"), (postalCode.Neighborhood, postalCode.City));
        var student = Assert.Single(StoredByLastNameAsync(lastName).GetAwaiter().GetResult());
        Assert.Equal((postalCode.Id, code, neighborhood, "Tlaquepaque"), (student.PostalCodeId, student.PostalCode, student.Neighborhood, student.City));
    }

    /// <summary>
    /// ucStudent's rules: every missing required field is marked and blocks the save before the
    /// confirmation; a guardian needs a relationship, and billing once started needs its RFC,
    /// street, postal code and neighborhood.
    /// </summary>
    [Fact]
    public void A_missing_required_field_blocks_the_save()
    {
        var lastName = TestHost.Unique("Validacion");
        // The container loads settings and company synchronously, so it is built before the UI thread.
        _ = TestHost.Services;

        Ui.Run(async () =>
        {
            var screen = await OpenAsync();
            screen.Click("btnNew");
            var form = await OpenAddFormAsync();
            var save = Find<SimpleButton>(form, "btnSave");

            // The first save on an untouched form must record exactly one message, the validation
            // notice, and no confirmation.
            save.PerformClick();
            Assert.Equal(new[] { ("Error de Validación", "Por favor, revisa los campos marcados en rojo.") }, Ui.Messages);
            // Each required field must carry error text. Error reads it by control name.
            foreach (var name in new[] { "teFirstName", "teLastName", "deBirthDate", "lueEducationLevel", "lueGrade", "teGroup", "teStreet", "tePostalCode", "lueNeighborhood" })
                Assert.NotEqual("", Error(form, name));
            // Billing has not been started, so its RFC must carry no error.
            Assert.Equal("", Error(form, "teTaxIdBilling"));

            FillRequired(form, lastName);
            // The postal code search fills the neighborhood, so that only the faults set next can
            // fail.
            SearchPostalCode(form, "44100");
            await Ui.Until(() => Find<LookUpEdit>(form, "lueNeighborhood").EditValue != null);
            // Four faults at once: an empty group, a guardian without a relationship, billing
            // started with only its RFC, and a scholarship percentage of 150, which must be
            // marked.
            Set(form, "teGroup", "");
            Set(form, "teFullNameGuardian1", "Tutor sin parentesco");
            Set(form, "teTaxIdBilling", "XAXX010101000");
            Set(form, "teScholarshipPercentage", "150");
            // Clearing first makes the caption list hold only this save's messages.
            Ui.Messages.Clear();
            save.PerformClick();
            Assert.Equal(new[] { "Error de Validación" }, Ui.Messages.Select(m => m.Caption));
            foreach (var name in new[] { "teGroup", "teRelationshipGuardian1", "teStreetBilling", "tePostalCodeBilling", "lueNeighborhoodBilling", "teScholarshipPercentage" })
                Assert.NotEqual("", Error(form, name));
            // Fields that are now filled must have lost the errors from the first save, so every
            // save re-validates.
            foreach (var name in new[] { "teFirstName", "teLastName", "deBirthDate", "lueNeighborhood", "teTaxIdBilling" })
                Assert.Equal("", Error(form, name));

            // With the rules met the save goes on to its confirmation; declining it saves nothing.
            Set(form, "teGroup", "B");
            Set(form, "teRelationshipGuardian1", "Abuela");
            // Emptying the RFC un-starts billing. Its street, postal code and neighborhood stay
            // empty, and the save still reaches the confirmation.
            Set(form, "teTaxIdBilling", "");
            Set(form, "teScholarshipPercentage", "");
            Ui.Messages.Clear();
            // Answering No to the confirmation keeps the form open and stores nothing.
            Ui.Answer = System.Windows.Forms.DialogResult.No;
            save.PerformClick();
            Assert.Equal(new[] { ("Confirmación", "¿Deseas guardar el nuevo estudiante?") }, Ui.Messages);
            Assert.True(form.Visible);

            // Yes is set before btnClose is clicked, so any question the close raises is answered
            // yes.
            Ui.Answer = System.Windows.Forms.DialogResult.Yes;
            Find<SimpleButton>(form, "btnClose").PerformClick();
            await ClosedAsync(form);
        });

        // The declined save and the close must leave no student stored under this last name.
        Assert.Empty(StoredByLastNameAsync(lastName).GetAwaiter().GetResult());
    }

    /// <summary>frmAddStudent as frmStudents opens it, once its catalogs and student list are loaded.</summary>
    internal static async Task<frmAddStudent> OpenAddFormAsync()
    {
        // Tests set lookups by id right after this returns, so it waits until the level,
        // occupation and related-student sources are bound.
        var form = await FormAsync<frmAddStudent>();
        await Ui.Until(() => Find<LookUpEdit>(form, "lueEducationLevel").Properties.DataSource != null
                             && Find<LookUpEdit>(form, "lueOccupationGuardian1").Properties.DataSource != null
                             && Find<SearchLookUpEdit>(form, "slueRelatedStudent").Properties.DataSource != null);
        return form;
    }

    /// <summary>The required fields but the postal code.</summary>
    internal static void FillRequired(frmAddStudent form, string lastName)
    {
        // Level 2, grade 3 and group "B" are the values the first test asserts back on the stored
        // student.
        Set(form, "teFirstName", "Ana");
        Set(form, "teLastName", lastName);
        Set(form, "deBirthDate", new DateTime(2016, 5, 20));
        Set(form, "lueEducationLevel", 2);
        Set(form, "lueGrade", 3);
        Set(form, "teGroup", "B");
        Set(form, "teStreet", "Calle Independencia 10");
    }

    /// <summary>
    /// This only types the code and clicks; the search runs asynchronously, so callers wait on the
    /// neighborhood or city afterwards.
    /// </summary>
    internal static void SearchPostalCode(frmAddStudent form, string code)
    {
        Set(form, "tePostalCode", code);
        Find<SimpleButton>(form, "btnSearchPostalCode").PerformClick();
    }
}
