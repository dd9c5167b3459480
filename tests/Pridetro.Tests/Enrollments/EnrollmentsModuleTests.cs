/*
 * Drives the Inscripciones module of the WinForms program through Screens and Ui. It covers the
 * grid's paging, filter, refresh, clear and copy, the saving of an enrollment through
 * frmAddEnrollment, and the messages the form shows when the use case refuses or fields are empty.
 * Each test first creates its students and enrollments through the use cases, then opens the
 * module and waits on the screen with Ui.Until. The asserts read the shown message boxes as
 * ordered title and text pairs from Ui.Messages.
 */
using DevExpress.XtraEditors;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Enums;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces.UseCases.Enrollments;
using Pridetro.Domain.Interfaces.UseCases.Invoices;
using Pridetro.Domain.Interfaces.UseCases.SchoolTerms;
using Pridetro.Domain.Interfaces.UseCases.Students;
using Pridetro.Tests.Support;
using Pridetro.WinForms.Enrollments;
using System.Windows.Forms;
using Xunit;

namespace Pridetro.Tests.Enrollments;

/// <summary>
/// Jobs 12-13 from the main window's "Inscripciones" module, with students of the tests' own in
/// the seeded term 1, whose Primaria (level 2) prices are 3000 enrollment and 3500 tuition.
/// </summary>
public class EnrollmentsModuleTests
{
    private const int SeededTerm = 1;

    /// <summary>
    /// Creates a student with a unique last name and no enrollment, so tests can enroll them either
    /// through the form or through the use case.
    /// </summary>
    private static async Task<Student> StudentAsync()
    {
        var student = new Student(string.Empty, "Alumno", TestHost.Unique("Inscrito"), null, new DateOnly(2016, 5, 20), 2, 3, "A",
            "Calle Hidalgo 5", 1, "44100", "Centro", "Guadalajara", "Jalisco", "México",
            null, "3310000000", null, null, false, 0);
        await TestHost.Get<ICreateStudentUseCase>().ExecuteAsync(student);
        return student;
    }

    /// <summary>
    /// Enrolls through the use case in the seeded term at level 2, grade 3, in the given group,
    /// dated today.
    /// </summary>
    private static async Task<Student> EnrolledStudentAsync(string group)
    {
        var student = await StudentAsync();
        await TestHost.Get<ICreateEnrollmentUseCase>().ExecuteAsync(
            new Enrollment(student.Id, SeededTerm, 2, 3, group, DateOnly.FromDateTime(DateTime.Today)));
        return student;
    }

    private static async Task<List<Enrollment>> EnrollmentsOfAsync(Student student) =>
        (await TestHost.Get<IFindAllEnrollmentsUseCase>().ExecuteAsync(1, 20, new EnrollmentFilter { StudentId = student.Id })).Enrollments.ToList();

    /// <summary>
    /// The form's editors live inside its ucEnrollment control, so a field is reached in two
    /// reflection steps.
    /// </summary>
    private static T Editor<T>(Control form, string name) => Screens.Field<T>(Screens.Field<ucEnrollment>(form, "ucEnrollment"), name);

    /// <summary>Opens "Nuevo" and waits until the form has its students, terms, levels and default date.</summary>
    private static async Task<frmAddEnrollment> OpenAddFormAsync(Control module, Student? student = null)
    {
        Screens.ClickToolbar(module, "btnNew");
        var form = await Screens.OpenedFormAsync<frmAddEnrollment>();
        // The form is returned only once the student list is loaded and holds the given student,
        // if any, and the default date is set, so Choose then sets values the editors can find.
        await Ui.Until(() => Editor<SearchLookUpEdit>(form, "slueStudent").Properties.DataSource is List<Student> students
            && (student == null || students.Any(s => s.Id == student.Id))
            && Screens.Field<ucEnrollment>(form, "ucEnrollment").EnrollmentDate != null);
        return form;
    }

    private static void Choose(Form form, Student student, int term, int level, int grade, string group)
    {
        Editor<SearchLookUpEdit>(form, "slueStudent").EditValue = student.Id;
        Editor<SearchLookUpEdit>(form, "cmbSchoolTerm").EditValue = term;
        Editor<LookUpEdit>(form, "cmbEducationLevel").EditValue = level;
        Editor<LookUpEdit>(form, "cmbGrade").EditValue = grade;
        Editor<TextEdit>(form, "teGroup").Text = group;
    }

    [Fact]
    public void Grid_loads_pages_filters_refreshes_clears_and_copies() => Ui.Run(async () =>
    {
        // A five-character upper-case group cut from a unique string keeps these 51 enrollments
        // apart from other tests' rows.
        var group = TestHost.Unique("").Substring(0, 5).ToUpper();
        for (var i = 0; i < 51; i++)
            await EnrolledStudentAsync(group);
        var module = await Screens.OpenModuleAsync<frmEnrollments>();

        Screens.Filter(module, "Grupo", group);
        // The first page holds 50 rows. Focusing the last row asks for the next page, which brings
        // the 51st, and the distinct-Id check shows no row was loaded twice.
        await Ui.Until(() => Screens.Rows<Enrollment>(module) is { Count: 50 } rows && rows.All(e => e.Group == group));
        Screens.ScrollToEnd(module);
        await Ui.Until(() => Screens.Rows<Enrollment>(module).Count == 51);
        Assert.Equal(51, Screens.Rows<Enrollment>(module).Select(e => e.Id).Distinct().Count());

        // After refresh, the enrollment made last is expected as the first row, with its student's
        // full name shown.
        var latest = await EnrolledStudentAsync(group);
        Screens.ClickToolbar(module, "btnRefresh");
        await Ui.Until(() => Screens.Rows<Enrollment>(module).FirstOrDefault()?.StudentId == latest.Id);
        Assert.Equal(latest.FullName, Screens.Rows<Enrollment>(module)[0].Student!.FullName);

        Screens.SelectRow(module, 0);
        // Ctrl+C on the focused first row puts that row's Id on the clipboard as text.
        Assert.Equal(Screens.Rows<Enrollment>(module)[0].Id.ToString(), Screens.CopyFocusedCell(module));

        Screens.Filter(module, "Grupo", "ZZZZZ");
        await Ui.Until(() => Screens.Rows<Enrollment>(module).Count == 0);
        Screens.ClickToolbar(module, "btnClearFilters");
        // Clearing filters also drops the group filter, so the grid returns to a first page of 50
        // rows of all enrollments.
        await Ui.Until(() => Screens.Rows<Enrollment>(module).Count == 50);
    });

    [Fact]
    public void Enrolling_a_student_creates_the_enrollment_and_its_invoices_and_shows_it_in_the_grid() => Ui.Run(async () =>
    {
        var student = await StudentAsync();
        var module = await Screens.OpenModuleAsync<frmEnrollments>();
        var form = await OpenAddFormAsync(module, student);

        Choose(form, student, SeededTerm, 2, 4, "B");
        // Once term and level are chosen, the labels show the seeded level 2 prices formatted as
        // currency, before anything is saved.
        await Ui.Until(() => Editor<LabelControl>(form, "lblEnrollmentFee").Text == 3000m.ToString("C2")
            && Editor<LabelControl>(form, "lblTuitionFee").Text == 3500m.ToString("C2"));
        Screens.Click(Editor<SimpleButton>(form, "btnSave"));

        await Ui.Until(() => form.IsDisposed);
        // Saving first asks for confirmation, then reports success and closes the form, and the
        // two dialogs are recorded in that order.
        Assert.Equal([("Confirmación", "¿Deseas guardar la inscripción?"), ("Éxito", "Inscripción guardada con éxito.")], Ui.Messages);
        await Ui.Until(() => Screens.Rows<Enrollment>(module).FirstOrDefault()?.StudentId == student.Id);
        var enrollment = Assert.Single(await EnrollmentsOfAsync(student));
        Assert.Equal((SeededTerm, 2, 4, "B", EnrollmentStatus.Active), (enrollment.SchoolTermId, enrollment.EducationLevelId, enrollment.Grade, enrollment.Group, enrollment.Status));
        var invoices = (await TestHost.Get<IFindPendingInvoiceByStudentAndSchoolTermUseCase>().ExecuteAsync(student.Id, SeededTerm)).ToList();
        Assert.Equal(3000m, Assert.Single(invoices, i => i.FeeConcept!.Code == FeeConceptCode.EnrollmentFee).TotalAmount);
        // The enrollment yields one 3000 enrollment-fee invoice and ten 3500 tuition invoices in
        // the seeded term.
        Assert.Equal(10, invoices.Count(i => i.FeeConcept!.Code == FeeConceptCode.Tuition && i.TotalAmount == 3500m));
    });

    [Fact]
    public void A_second_enrollment_in_the_same_term_is_refused_with_the_use_case_message() => Ui.Run(async () =>
    {
        var student = await EnrolledStudentAsync("A");
        var module = await Screens.OpenModuleAsync<frmEnrollments>();
        var form = await OpenAddFormAsync(module, student);

        Choose(form, student, SeededTerm, 2, 5, "C");
        Screens.Click(Editor<SimpleButton>(form, "btnSave"));

        // The second message is the error, with the use case's text after the form's prefix. The
        // form stays open and the first enrollment keeps grade 3 rather than 5.
        await Ui.Until(() => Ui.Messages.Count == 2);
        Assert.Equal(("Error", "Ocurrió un error al guardar la inscripción: El alumno ya se encuentra inscrito en este ciclo escolar."), Ui.Messages[1]);
        Assert.False(form.IsDisposed);
        Assert.Equal(3, Assert.Single(await EnrollmentsOfAsync(student)).Grade);
    });

    [Fact]
    public void Enrolling_in_a_term_without_prices_is_refused_with_the_use_case_message() => Ui.Run(async () =>
    {
        var student = await StudentAsync();
        // The term has no prices, so the labels show the no-price text and saving is refused with
        // the enrollment-price error.
        var term = await TestHost.Get<ICreateSchoolTermUseCase>().ExecuteAsync(
            new SchoolTerm(0, TestHost.Unique("Sin precios "), new DateOnly(2070, 8, 1), new DateOnly(2071, 7, 31)));
        var module = await Screens.OpenModuleAsync<frmEnrollments>();
        var form = await OpenAddFormAsync(module, student);
        // The term is created before the form opens, but it must be in the form's term list before
        // it can be chosen.
        await Ui.Until(() => Editor<SearchLookUpEdit>(form, "cmbSchoolTerm").Properties.DataSource is List<SchoolTerm> terms && terms.Any(t => t.Id == term.Id));

        Choose(form, student, term.Id, 2, 3, "A");
        await Ui.Until(() => Editor<LabelControl>(form, "lblEnrollmentFee").Text == "Sin precio registrado"
            && Editor<LabelControl>(form, "lblTuitionFee").Text == "Sin precio registrado");
        Screens.Click(Editor<SimpleButton>(form, "btnSave"));

        await Ui.Until(() => Ui.Messages.Count == 2);
        Assert.Equal(("Error", "Ocurrió un error al guardar la inscripción: No se encontró un precio de inscripción para el nivel educativo en el ciclo escolar actual."), Ui.Messages[1]);
        Assert.False(form.IsDisposed);
        Assert.Empty(await EnrollmentsOfAsync(student));
    });

    [Fact]
    public void Enrollment_form_requires_every_field_and_offers_the_grades_of_the_level() => Ui.Run(async () =>
    {
        var module = await Screens.OpenModuleAsync<frmEnrollments>();
        var form = await OpenAddFormAsync(module);

        // Untouched, it closes without asking: the default date is no change of the user's.
        Screens.Click(Editor<SimpleButton>(form, "btnClose"));
        Assert.True(form.IsDisposed);
        Assert.Empty(Ui.Messages);

        // Saving with nothing chosen flags every required editor but the date, which already holds
        // its default.
        form = await OpenAddFormAsync(module);
        Screens.Click(Editor<SimpleButton>(form, "btnSave"));
        Assert.Equal([("Error de Validación", "Por favor, revisa los campos marcados en rojo.")], Ui.Messages);
        Assert.Equal("El alumno es requerido.", Editor<SearchLookUpEdit>(form, "slueStudent").ErrorText);
        Assert.Equal("El ciclo escolar es requerido.", Editor<SearchLookUpEdit>(form, "cmbSchoolTerm").ErrorText);
        Assert.Equal("El nivel educativo es requerido.", Editor<LookUpEdit>(form, "cmbEducationLevel").ErrorText);
        Assert.Equal("El grado es requerido.", Editor<LookUpEdit>(form, "cmbGrade").ErrorText);
        Assert.Equal("El grupo es requerido.", Editor<TextEdit>(form, "teGroup").ErrorText);
        Assert.Equal("", Editor<DateEdit>(form, "deEnrollmentDate").ErrorText);

        var grades = Editor<LookUpEdit>(form, "cmbGrade");
        // Level 2 offers grades 1 to 6 and level 1 offers grades 1 to 3, and switching to a level
        // that lacks the chosen grade 6 clears the grade.
        Editor<LookUpEdit>(form, "cmbEducationLevel").EditValue = 2;
        Assert.Equal([1, 2, 3, 4, 5, 6], (List<int>)grades.Properties.DataSource);
        grades.EditValue = 6;
        Editor<LookUpEdit>(form, "cmbEducationLevel").EditValue = 1;
        Assert.Equal([1, 2, 3], (List<int>)grades.Properties.DataSource);
        Assert.Null(grades.EditValue);

        Ui.Messages.Clear();
        // Once fields have been changed, closing asks to confirm the loss of unsaved changes and
        // then closes the form.
        Screens.Click(Editor<SimpleButton>(form, "btnClose"));
        Assert.Equal([("Confirmación", "¿Estás seguro de que quieres cerrar?\nSe perderán los cambios no guardados.")], Ui.Messages);
        Assert.True(form.IsDisposed);
    });
}
