/*
 * Gathers a new student from the embedded ucStudent editor, turns it into a Student with optional
 * guardians, billing detail and one related student, and hands it to the create use case. The
 * constructor keeps the create and catalog use cases and passes the service provider, postal-code
 * and student-search use cases straight to the control. SetUI wires the control's Save and Cancel
 * events. Save runs validate, confirm, wait form, SaveStudentAsync, then closes on success. Load
 * fills the occupation and education-level lookups.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.UseCases.EducationLevels;
using Pridetro.Domain.Interfaces.UseCases.Occupations;
using Pridetro.Domain.Interfaces.UseCases.PostalCodes;
using Pridetro.Domain.Interfaces.UseCases.Students;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

namespace Pridetro.WinForms.Students;

/// <summary>
/// Adds a student through ucStudent and CreateStudentUseCase, which generates the enrollment
/// number; the form closes after a successful save.
/// </summary>
public partial class frmAddStudent : XtraForm
{
    private readonly ICreateStudentUseCase _createStudentUseCase;
    private readonly IFindAllOccupationsUseCase _findAllOccupationsUseCase;
    /// <summary>
    /// Only these use cases are kept; the postal-code and student-search ones live on ucStudent and
    /// are not used by the form itself.
    /// </summary>
    private readonly IFindAllEducationLevelsUseCase _findAllEducationLevelsUseCase;

    /// <summary>
    /// Raised once after each save that returns without an exception, before the form closes; never
    /// raised on cancel or on a failed save.
    /// </summary>
    public event EventHandler? OnDataChanged;

    public frmAddStudent(
        IServiceProvider serviceProvider,
        ICreateStudentUseCase createStudentUseCase,
        IFindAllOccupationsUseCase findAllOccupationsUseCase,
        IFindAllEducationLevelsUseCase findAllEducationLevelsUseCase,
        IFindAllPostalCodesUseCase findAllPostalCodesUseCase,
        IFindStudentsUseCase findStudentsUseCase
    )
    {
        // Must run before the assignments below, because the designer code is what creates
        // ucStudent.
        InitializeComponent();

        _createStudentUseCase = createStudentUseCase;
        _findAllOccupationsUseCase = findAllOccupationsUseCase;
        _findAllEducationLevelsUseCase = findAllEducationLevelsUseCase;

        // Asignamos valores al UserControl
        ucStudent.ServiceProvider = serviceProvider;
        ucStudent.FindAllPostalCodesUseCase = findAllPostalCodesUseCase;
        ucStudent.FindStudentsUseCase = findStudentsUseCase;

        // Runs once from the constructor; every call adds another pair of handlers, so a second
        // call would run Save twice per click.
        SetUI();
    }

    // ---------------------
    // Configuración de la UI
    // ---------------------
    private void SetUI()
    {
        ucStudent.SaveButtonText = "Guardar";

        // The async lambda is an async void handler; SaveStudentAsync catches its own exceptions,
        // so none reach the event source.
        ucStudent.SaveClicked += async (s, e) =>
        {
            if (!ucStudent.ValidateData())
                return;

            if (XtraMessageBox.Show("¿Deseas guardar el nuevo estudiante?",
                                    "Confirmación",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // The wait form is shown before the await and closed in the finally, so it goes away
            // whether the save succeeds, fails or Close throws.
            SplashScreenManager.ShowDefaultWaitForm("Por favor espere", "Guardando ...");
            try
            {
                // After a failure the form stays open so the user can correct and retry.
                if (await SaveStudentAsync())
                    Close();
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
            }
        };

        ucStudent.CancelClicked += (s, e) =>
        {
            // Modified is set by any edit in the control, so an untouched form closes without a
            // prompt.
            if (ucStudent.Modified)
            {
                if (XtraMessageBox.Show("¿Estás seguro de que quieres cerrar?\nSe perderán los cambios no guardados.",
                                        "Confirmación",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;
            }
            Close();
        };
    }

    // ---------------------
    // Métodos privados
    // ---------------------
    private async Task<bool> SaveStudentAsync()
    {
        try
        {
            // The null-forgiving operators here and below rely on ValidateData having checked
            // these values; a null still throws and ends up in the catch as an error message.
            var postalCode = ucStudent.SelectedStudentPostalCode;

            // The success message reads EnrollmentNumber from this same instance after
            // ExecuteAsync, so the use case must set it on the object it receives.
            var student = new Student(
                string.Empty,   // La matrícula se genera en el caso de uso
                ucStudent.FirstName,
                ucStudent.LastName,
                ucStudent.Curp,
                DateOnly.FromDateTime(ucStudent.BirthDate!.Value),
                (int)ucStudent.EducationLevelId!,
                Convert.ToInt32(ucStudent.Grade),
                ucStudent.Group,
                ucStudent.Street,
                postalCode!.Id,
                postalCode.Code,
                postalCode.Neighborhood,
                postalCode.City,
                postalCode.State,
                postalCode.Country,
                ucStudent.BankReference,
                ucStudent.Phone,
                ucStudent.Email,
                ucStudent.Comments,
                ucStudent.ScholarshipPercentage > 0,
                ucStudent.ScholarshipPercentage
            );

            // Agregar los tutores
            if (!string.IsNullOrWhiteSpace(ucStudent.FullNameGuardian1))
            {
                // A guardian is added only when its name is non-blank; a row with relationship and
                // phone but an empty name is dropped entirely.
                student.Guardians.Add(new Guardian(
                    0,
                    0,
                    ucStudent.FullNameGuardian1,
                    ucStudent.RelationshipGuardian1,
                    ucStudent.PhoneGuardian1,
                    ucStudent.OccupationIdGuardian1
                ));
            }
            if (!string.IsNullOrWhiteSpace(ucStudent.FullNameGuardian2))
            {
                student.Guardians.Add(new Guardian(
                    0,
                    0,
                    ucStudent.FullNameGuardian2,
                    ucStudent.RelationshipGuardian2,
                    ucStudent.PhoneGuardian2,
                    ucStudent.OccupationIdGuardian2
                ));
            }

            // Agregar la información de facturación
            var billingPostalCode = ucStudent.SelectedBillingPostalCode;
            // Billing is kept only when both the tax ID and a billing postal code are present; a
            // legal name or street entered alone is discarded.
            if (!string.IsNullOrWhiteSpace(ucStudent.TaxIdBilling) && billingPostalCode is not null)
            {
                student.BillingDetail = new BillingDetail(
                    0,
                    ucStudent.UseForReceipt,
                    ucStudent.TaxIdBilling,
                    ucStudent.StreetBilling,
                    billingPostalCode.Id,
                    billingPostalCode.Code,
                    billingPostalCode.City,
                    billingPostalCode.State,
                    billingPostalCode.Country,
                    ucStudent.LegalNameBilling,
                    billingPostalCode.Neighborhood
                );
            }

            // Agregar el estudiante relacionado; el caso de uso crea también el vínculo inverso
            if (ucStudent.SelectedRelatedStudent is not null)
            {
                // Only one related student can be attached; the relationship text is passed as
                // entered, even if blank.
                student.StudentRelations.Add(new StudentRelation(
                    0,
                    ucStudent.SelectedRelatedStudent.Id,
                    ucStudent.Relationship
                ));
            }

            // If this throws, neither the success message nor OnDataChanged happens and the method
            // returns false.
            await _createStudentUseCase.ExecuteAsync(student);
            XtraMessageBox.Show($"Estudiante guardado con éxito.\nMatrícula: {student.EnrollmentNumber}", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Information);
            OnDataChanged?.Invoke(this, EventArgs.Empty);
            return true;
        }
        catch (Exception ex)
        {
            // Any exception, including the null dereferences above, reaches the user only as its
            // Message text.
            XtraMessageBox.Show($"Ocurrió un error al guardar: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }

    /// <summary>
    /// The catalogs are loaded one after the other; a failure in one shows a message and the
    /// other still loads.
    /// </summary>
    private async void frmAddStudent_Load(object sender, EventArgs e)
    {
        // Awaited in order, so education levels start loading only after occupations finish or
        // fail.
        await LoadOccupationsAsync();
        await LoadEducationLevelsAsync();
    }

    private async Task LoadOccupationsAsync()
    {
        try
        {
            var occupations = await _findAllOccupationsUseCase.ExecuteAsync();
            // ToList materializes the result before handing it to the control's lookup.
            ucStudent.PopulateOccupations(occupations.ToList());
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show("Error al cargar las ocupaciones: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private async Task LoadEducationLevelsAsync()
    {
        try
        {
            var educationLevels = await _findAllEducationLevelsUseCase.ExecuteAsync();
            ucStudent.PopulateEducationLevels(educationLevels.ToList());
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show("Error al cargar los niveles educativos: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
