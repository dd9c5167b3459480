/*
 * Edits one existing student record in a dialog that wraps the shared student user control.
 * LoadStudent must be called before the form loads, because the Load handler reads the stored id;
 * without it, id 0 is looked up. On Load the form fills the lookup lists, fetches the record,
 * keeps it in _originalStudent and copies it into the control. When Save is clicked, the input is
 * validated and confirmed, rebuilt into a new Student with its guardians, billing detail and
 * related student, and sent to the update use case under the stored id. OnDataChanged fires after
 * a successful update, and then the form closes.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Enums;
using Pridetro.Domain.Interfaces.UseCases.EducationLevels;
using Pridetro.Domain.Interfaces.UseCases.Occupations;
using Pridetro.Domain.Interfaces.UseCases.PostalCodes;
using Pridetro.Domain.Interfaces.UseCases.Students;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

namespace Pridetro.WinForms.Students;

public partial class frmEditStudent : XtraForm
{

    /// <summary>
    /// Set only by LoadStudent and defaults to 0. The same value is the lookup key on load and the
    /// update key on save.
    /// </summary>
    private int _studentId;
    /// <summary>
    /// Holds the record as fetched, so that saved guardians can reuse the existing ids by position.
    /// It is null until a fetch succeeds; while it is null, every guardian is sent with id 0.
    /// </summary>
    private Student? _originalStudent;

    private readonly IFindStudentByIdUseCase _findStudentByIdUseCase;
    private readonly IUpdateStudentUseCase _updateStudentUseCase;
    private readonly IFindAllOccupationsUseCase _findAllOccupationsUseCase;
    private readonly IFindAllEducationLevelsUseCase _findAllEducationLevelsUseCase;
    private readonly IFindAllPostalCodesUseCase _findAllPostalCodesUseCase;
    private readonly IFindStudentsUseCase _findStudentsUseCase;

    /// <summary>
    /// Raised only after the update use case returns without throwing. A failed save or a cancel
    /// never raises it.
    /// </summary>
    public event EventHandler? OnDataChanged;

    public frmEditStudent(
        IServiceProvider serviceProvider,
        IFindStudentByIdUseCase findStudentByIdUseCase,
        IUpdateStudentUseCase updateStudentUseCase,
        IFindAllOccupationsUseCase findAllOccupationsUseCase,
        IFindAllEducationLevelsUseCase findAllEducationLevelsUseCase,
        IFindAllPostalCodesUseCase findAllPostalCodesUseCase,
        IFindStudentsUseCase findStudentsUseCase
    )
    {
        // Must run first because it creates ucStudent, which the lines below and SetUI use.
        InitializeComponent();

        _findStudentByIdUseCase = findStudentByIdUseCase;
        _updateStudentUseCase = updateStudentUseCase;
        _findAllOccupationsUseCase = findAllOccupationsUseCase;
        _findAllEducationLevelsUseCase = findAllEducationLevelsUseCase;
        _findAllPostalCodesUseCase = findAllPostalCodesUseCase;
        _findStudentsUseCase = findStudentsUseCase;

        // Asignamos valores al UserControl
        ucStudent.ServiceProvider = serviceProvider;
        // The form never calls these use cases itself; they are handed to the control, which uses
        // them for its own lookups.
        ucStudent.FindAllPostalCodesUseCase = _findAllPostalCodesUseCase;
        ucStudent.FindStudentsUseCase = _findStudentsUseCase;

        // Handlers are attached here once, in the constructor, so each click runs a single save or
        // cancel path.
        SetUI();
    }

    /// <summary>
    /// Only stores the id; nothing is fetched until the Load event.
    /// </summary>
    public void LoadStudent(int studentId)
    {
        _studentId = studentId;
    }

    // ---------------------
    // Configuración de la UI
    // ---------------------
    private void SetUI()
    {
        // Asignar texto al botón en UserControl
        ucStudent.SaveButtonText = "Guardar";

        // Subscribirse al evento SaveClicked del UserControl
        ucStudent.SaveClicked += async (s, e) =>
        {
            // Validar
            if (!ucStudent.ValidateData())
            {
                // Invalid input stops before the confirmation and the wait form, and the dialog
                // stays open.
                return;
            }

            // Confirmar
            if (XtraMessageBox.Show("¿Deseas guardar los cambios en el estudiante?",
                                    "Confirmación",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // Mostrar splash
            SplashScreenManager.ShowDefaultWaitForm("Por favor espere", "Guardando ...");
            // SaveStudentAsync catches its own exceptions, so this finally mainly makes sure the
            // wait form closes on both the true and the false result.
            try
            {
                var success = await SaveStudentAsync();
                if (success)
                {
                    // Closes only on success. On failure the error has already been shown, and the
                    // user's edits stay in place for another try.
                    Close();
                }
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
            }
        };

        // Subscribirse al evento CancelClicked del UserControl
        ucStudent.CancelClicked += (s, e) =>
        {
            // Validar si se modificaron sus datos
            if (ucStudent.Modified)
            {
                // Asks only when the control reports changes; an untouched form closes at once.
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
        // Every exception, whether from reading the control or from the update, ends here as a
        // message and a false result. A null BirthDate or postal code throws at its use and is
        // reported the same way. The scholarship flag comes from the percentage: 50 gives true and
        // 0 gives false.
        try
        {
            // Obtener el código postal
            var postalCode = ucStudent.SelectedStudentPostalCode;

            // Actualizar los datos del estudiante
            var student = new Student(
                string.Empty,   // Inscripción se actualiza en el caso de uso
                ucStudent.FirstName,
                ucStudent.LastName,
                ucStudent.Curp,
                DateOnly.FromDateTime(ucStudent.BirthDate!.Value),
                (int)ucStudent.EducationLevelId,
                Convert.ToInt32(ucStudent.Grade),
                ucStudent.Group,
                ucStudent.Street,
                postalCode!.Id,
                postalCode!.Code,
                postalCode!.Neighborhood,
                postalCode!.City,
                postalCode!.State,
                postalCode!.Country,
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
                // Ids are matched by position. If the loaded guardians were [17], slot 1 reuses
                // 17. If there was no first guardian, the id is 0.
                var id = _originalStudent?.Guardians.ElementAtOrDefault(0)?.Id ?? 0;
                student.Guardians.Add(new Guardian(
                    id,
                    0,
                    ucStudent.FullNameGuardian1,
                    ucStudent.RelationshipGuardian1,
                    ucStudent.PhoneGuardian1,
                    ucStudent.OccupationIdGuardian1
                ));
            }
            // The slots are independent. If only slot 2 is filled, its guardian is the only list
            // entry but still takes the loaded second guardian's id, if there is one.
            if (!string.IsNullOrWhiteSpace(ucStudent.FullNameGuardian2))
            {
                var id = _originalStudent?.Guardians.ElementAtOrDefault(1)?.Id ?? 0;
                student.Guardians.Add(new Guardian(
                    id,
                    0,
                    ucStudent.FullNameGuardian2,
                    ucStudent.RelationshipGuardian2,
                    ucStudent.PhoneGuardian2,
                    ucStudent.OccupationIdGuardian2
                ));
            }

            // Agregar la información de facturación
            if (!string.IsNullOrWhiteSpace(ucStudent.TaxIdBilling) &&
                !string.IsNullOrWhiteSpace(ucStudent.StreetBilling) &&
                !string.IsNullOrWhiteSpace(ucStudent.PostalCodeBilling) &&
                !string.IsNullOrWhiteSpace(ucStudent.CityBilling) &&
                !string.IsNullOrWhiteSpace(ucStudent.StateBilling) &&
                !string.IsNullOrWhiteSpace(ucStudent.CountryBilling))
            {
                // Reached only when all six billing text fields are non-blank; the legal name is
                // not part of the check. Otherwise no billing detail is assigned here.
                var billingPostalCode = ucStudent.SelectedBillingPostalCode;
                student.BillingDetail = new BillingDetail(
                    0,
                    ucStudent.UseForReceipt,
                    ucStudent.TaxIdBilling,
                    ucStudent.StreetBilling,
                    billingPostalCode!.Id,
                    billingPostalCode!.Code,
                    billingPostalCode!.City,
                    billingPostalCode!.State,
                    billingPostalCode!.Country,
                    ucStudent.LegalNameBilling,
                    billingPostalCode!.Neighborhood
                );
            }
            
            // Agregar el estudiante relacionado si existe
            if (ucStudent.SelectedRelatedStudent is not null)
            {
                // At most one relation is sent, always with id 0, which mirrors the load path
                // showing only the first relation.
                student.StudentRelations.Add(new StudentRelation(
                    0,
                    ucStudent.SelectedRelatedStudent.Id,
                    ucStudent.Relationship
                ));
            }

            // The record is identified by _studentId, not by anything inside student, whose
            // enrollment is an empty string.
            await _updateStudentUseCase.ExecuteAsync(_studentId, student);
            XtraMessageBox.Show("Estudiante actualizado con éxito.", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // XtraMessageBox.Show is modal, so listeners are notified only after the success
            // message is dismissed.
            OnDataChanged?.Invoke(this, EventArgs.Empty);
            return true;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show($"Ocurrió un error al actualizar: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }

    /// <summary>
    /// Order matters here. Occupation and education-level lists are filled before the record is
    /// loaded, so the ids assigned to the control afterwards have entries to select. A failure in
    /// either list shows a message and loading still goes on; a failure loading the record shows a
    /// message and closes the form, so a half-filled form is never saved.
    /// </summary>
    private async void frmEditStudent_Load(object sender, EventArgs e)
    {
        // Each list loader catches its own errors. The try below keeps exceptions from the record
        // load inside this async void handler, where they would otherwise go unhandled.
        await LoadOccupationsAsync();
        await LoadEducationLevelsAsync();
        try
        {
            await LoadStudentDataAsync();
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show("Error al cargar el alumno: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Close();
        }
    }

    private async Task LoadStudentDataAsync()
    {
        // Buscar el estudiante en la base de datos
        _originalStudent = await _findStudentByIdUseCase.ExecuteAsync(_studentId);
        // The not-found case closes the form without throwing, so the catch in the Load handler
        // does not show a second message.
        if (_originalStudent is null)
        {
            XtraMessageBox.Show("No se encontró el estudiante.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            Close();
            return;
        }

        var student = _originalStudent;

        // Poner en el título del formulario el número de inscripción y el nombre del estudiante
        Text = $"Editar alumno - {student.EnrollmentNumber} - {student.FullName}";

        // Cargar los datos del estudiante en la UI
        ucStudent.EnrollmentLayoutVisible = true;
        ucStudent.Enrollment = student.EnrollmentNumber;
        ucStudent.FirstName = student.FirstName;
        ucStudent.LastName = student.LastName;
        ucStudent.Curp = student.Curp;
        // The date becomes midnight on that day. Saving reverses this with DateOnly.FromDateTime,
        // so the date survives the round trip.
        ucStudent.BirthDate = student.BirthDate.ToDateTime(TimeOnly.MinValue);
        // Set after the levels are populated. On save the value is cast back with (int).
        ucStudent.EducationLevelId = student.EducationLevelId;
        ucStudent.Grade = student.Grade;
        ucStudent.Group = student.Group;
        ucStudent.Phone = student.Phone;
        // A blank email leaves the control's field untouched, and save reads whatever the field
        // then holds.
        if (!string.IsNullOrWhiteSpace(student.Email))
            ucStudent.Email = student.Email;
        ucStudent.BankReference = student.BankReference;

        // Cargar la dirección del estudiante
        ucStudent.Street = student.Street;
        // The code is set first, then the lookup fills the neighborhood choices, then the saved
        // PostalCodeId is selected. Selecting before the await would leave the id with no entry to
        // match.
        ucStudent.PostalCode = student.PostalCode;
        await ucStudent.SearchPostalCodeAsync();
        ucStudent.Neighborhood = student.PostalCodeId;

        ucStudent.Comments = student.Comments;
        ucStudent.ScholarshipPercentage = student.ScholarshipPercentage;

        // Cargar el primer hermano relacionado
        var relatedStudent = student.StudentRelations.FirstOrDefault();
        // Only the first relation is shown, even if the record has more.
        if (relatedStudent is not null)
        {
            ucStudent.SetRelatedStudent(relatedStudent);
        }
        
        // Cargar los tutores
        var guardian1 = student.Guardians.ElementAtOrDefault(0);
        // Guardians fill the slots by position, the same positions the save path uses to reuse
        // their ids.
        if (guardian1 is not null)
        {
            ucStudent.FullNameGuardian1 = guardian1.FullName;
            ucStudent.RelationshipGuardian1 = guardian1.Relationship;
            ucStudent.PhoneGuardian1 = guardian1.Phone;
            ucStudent.OccupationIdGuardian1 = guardian1.OccupationId;
        }
        var guardian2 = student.Guardians.ElementAtOrDefault(1);
        if (guardian2 is not null)
        {
            ucStudent.FullNameGuardian2 = guardian2.FullName;
            ucStudent.RelationshipGuardian2 = guardian2.Relationship;
            ucStudent.PhoneGuardian2 = guardian2.Phone;
            ucStudent.OccupationIdGuardian2 = guardian2.OccupationId;
        }

        // Cargar los datos de facturación
        if (student.BillingDetail is not null)
        {
            // Billing fields are filled only when the record has a billing detail. Otherwise they
            // keep whatever the control starts with.
            ucStudent.UseForReceipt = student.BillingDetail.UseForReceipt;
            ucStudent.TaxIdBilling = student.BillingDetail.TaxId;
            ucStudent.LegalNameBilling = student.BillingDetail.LegalName;
            ucStudent.StreetBilling = student.BillingDetail.Street;
            // Cargar la colonia de facturación
            ucStudent.PostalCodeBilling = student.BillingDetail.PostalCode;
            // Same order as the home address: the lookup runs before NeighborhoodBilling is
            // selected.
            await ucStudent.SearchPostalCodeAsync(AddressType.Billing);
            ucStudent.NeighborhoodBilling = student.BillingDetail.PostalCodeId;
        }
    }

    private async Task LoadOccupationsAsync()
    {
        try
        {
            // Obtener la ocupaciones y cargarlas a la lista del UserControl
            var occupations = await _findAllOccupationsUseCase.ExecuteAsync();
            // A null result throws at ToList and is reported by the catch below. An empty result
            // gives the control an empty list.
            ucStudent.PopulateOccupations(occupations!.ToList() ?? []);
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
            // Obtener los niveles educativos y cargarlas a la lista del UserControl
            var educationLevels = await _findAllEducationLevelsUseCase.ExecuteAsync();
            // Like occupations, a failure here is shown but loading continues, so the
            // education-level selection may find no entry.
            ucStudent.PopulateEducationLevels(educationLevels!.ToList() ?? []);
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show("Error al cargar los niveles educativos: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
