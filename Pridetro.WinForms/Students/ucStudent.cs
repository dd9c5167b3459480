/*
 * A data entry control for one student record: each editor is exposed as a typed property, text
 * getters trim their value and optional fields return null when blank. The host sets the
 * dependencies, fills the catalogs and values, and handles SaveClicked and CancelClicked, which
 * only forward button clicks and neither validate nor save, so the host calls ValidateData itself.
 * SearchPostalCodeAsync fills the neighborhood list of either address from
 * FindAllPostalCodesUseCase. The selected row of each neighborhood list feeds
 * SelectedStudentPostalCode or SelectedBillingPostalCode, the validation checks and the read-only
 * billing city, state and country. ucStudent_Load fills the related-student list, and a change of
 * education level rebuilds the grade list.
 */
using System.ComponentModel;
using System.Globalization;
using DevExpress.XtraEditors;
using Microsoft.Extensions.DependencyInjection;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces.UseCases.PostalCodes;
using Pridetro.Domain.Interfaces.UseCases.Students;
using Pridetro.WinForms.PostalCodes;

namespace Pridetro.WinForms.Students;

/// <summary>
/// Which of the two addresses of the student form a postal code search fills.
/// </summary>
public enum AddressType
{
    /// <summary>
    /// Student is the default for SearchPostalCodeAsync; Billing switches the search to the billing
    /// postal code box and the billing neighborhood lookup.
    /// </summary>
    Student,
    Billing
}

/// <summary>
/// Student data entry shared by frmAddStudent and frmEditStudent: personal data, address by postal
/// code search, related student, two guardians and billing detail. The host sets the use cases
/// and ServiceProvider, fills the catalogs and reacts to SaveClicked and CancelClicked.
/// </summary>
public partial class ucStudent : XtraUserControl
{
    // --- Eventos para comunicar cambios a la ventana principal ---
    public event EventHandler SaveClicked;
    /// <summary>
    /// Both events are raised with this control as sender and the button's EventArgs passed through
    /// unchanged.
    /// </summary>
    public event EventHandler CancelClicked;

    // --- Dependencias que asigna la ventana principal ---
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IServiceProvider ServiceProvider { get; set; }
    /// <summary>
    /// SearchPostalCodeAsync uses FindAllPostalCodesUseCase on every search, so it must be set
    /// before the first one. ServiceProvider is only needed when a code is not found.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IFindAllPostalCodesUseCase FindAllPostalCodesUseCase { get; set; }
    /// <summary>
    /// FindStudentsUseCase may stay null: ucStudent_Load then skips loading, and the
    /// related-student list stays empty.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IFindStudentsUseCase FindStudentsUseCase { get; set; }

    /// <summary>
    /// control_EditValueChanged only ever sets this to true; nothing in this control sets it back
    /// to false.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool Modified { get; set; }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string SaveButtonText { get => btnSave.Text; set => btnSave.Text = value; }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool EnrollmentLayoutVisible
    {
        // Only Always reads as visible, so any other visibility state reads as false; the setter
        // only ever writes Always or Never.
        get => lciEnrollment.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        set => lciEnrollment.Visibility = value ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
    }

    // --- Datos del alumno ---
    // Text getters return trimmed text; optional fields give null when blank.
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string Enrollment { get => teEnrollment.Text.Trim(); set => teEnrollment.Text = value ?? ""; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string FirstName { get => teFirstName.Text.Trim(); set => teFirstName.Text = value ?? ""; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string LastName { get => teLastName.Text.Trim(); set => teLastName.Text = value ?? ""; }
    /// <summary>
    /// Curp and the other optional fields go through NullIfBlank, so "   " reads as null, while
    /// required fields such as FirstName read as "". Every setter turns null into an empty editor.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string? Curp { get => NullIfBlank(teCurp.Text); set => teCurp.Text = value ?? ""; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public DateTime? BirthDate { get => deBirthDate.EditValue as DateTime?; set => deBirthDate.EditValue = value; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int? EducationLevelId { get => lueEducationLevel.EditValue as int?; set => lueEducationLevel.EditValue = value; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int? Grade { get => lueGrade.EditValue as int?; set => lueGrade.EditValue = value; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string Group { get => teGroup.Text.Trim(); set => teGroup.Text = value ?? ""; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string? Phone { get => NullIfBlank(tePhone.Text); set => tePhone.Text = value ?? ""; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string? Email { get => NullIfBlank(teEmail.Text); set => teEmail.Text = value ?? ""; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string? BankReference { get => NullIfBlank(teBankReference.Text); set => teBankReference.Text = value ?? ""; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string? Comments { get => NullIfBlank(teComments.Text); set => teComments.Text = value ?? ""; }

    /// <summary>
    /// Percentage scale (25 means 25%); blank text gives 0. ValidateData refuses unreadable text.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public decimal ScholarshipPercentage
    {
        // Example: "25%" reads 25, while "abc" reads 0 here and only ValidateData rejects it.
        // Values such as 150 or -5 also pass through this getter unchanged.
        get => TryReadPercentage(out var value) ? value : 0;
        // "0.##" keeps at most two decimals in the current culture. For example, 25.00 shows as
        // "25", 12.5 as "12.5" or "12,5", and 33.333 as "33.33", which then reads back as 33.33.
        set => teScholarshipPercentage.Text = value.ToString("0.##", CultureInfo.CurrentCulture);
    }

    // --- Dirección del alumno ---
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string Street { get => teStreet.Text.Trim(); set => teStreet.Text = value ?? ""; }
    /// <summary>
    /// The typed code is independent of the neighborhood list, which only changes when a search
    /// runs.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string PostalCode { get => tePostalCode.Text.Trim(); set => tePostalCode.Text = value ?? ""; }

    /// <summary>
    /// Id of the chosen postal code row (code and neighborhood); set it after SearchPostalCodeAsync
    /// has listed the code's neighborhoods.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int? Neighborhood { get => lueNeighborhood.EditValue as int?; set => lueNeighborhood.EditValue = value; }

    /// <summary>
    /// This comes from the lookup's selected data row, so it stays null until a search has loaded a
    /// list that contains the Neighborhood id.
    /// </summary>
    [Browsable(false)]
    public PostalCode? SelectedStudentPostalCode => lueNeighborhood.GetSelectedDataRow() as PostalCode;

    // --- Alumno relacionado ---
    [Browsable(false)]
    public Student? SelectedRelatedStudent => slueRelatedStudent.GetSelectedDataRow() as Student;
    /// <summary>
    /// ValidateData requires Relationship only when SelectedRelatedStudent resolves to a loaded
    /// row.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string Relationship { get => teRelationship.Text.Trim(); set => teRelationship.Text = value ?? ""; }

    // --- Tutores ---
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string FullNameGuardian1 { get => teFullNameGuardian1.Text.Trim(); set => teFullNameGuardian1.Text = value ?? ""; }
    /// <summary>
    /// A guardian's relationship is required only when that guardian's full name is filled; phone
    /// and occupation are never checked.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string RelationshipGuardian1 { get => teRelationshipGuardian1.Text.Trim(); set => teRelationshipGuardian1.Text = value ?? ""; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string? PhoneGuardian1 { get => NullIfBlank(tePhoneGuardian1.Text); set => tePhoneGuardian1.Text = value ?? ""; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int? OccupationIdGuardian1 { get => lueOccupationGuardian1.EditValue as int?; set => lueOccupationGuardian1.EditValue = value; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string FullNameGuardian2 { get => teFullNameGuardian2.Text.Trim(); set => teFullNameGuardian2.Text = value ?? ""; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string RelationshipGuardian2 { get => teRelationshipGuardian2.Text.Trim(); set => teRelationshipGuardian2.Text = value ?? ""; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string? PhoneGuardian2 { get => NullIfBlank(tePhoneGuardian2.Text); set => tePhoneGuardian2.Text = value ?? ""; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int? OccupationIdGuardian2 { get => lueOccupationGuardian2.EditValue as int?; set => lueOccupationGuardian2.EditValue = value; }

    // --- Facturación ---
    // City, state and country come from the chosen billing postal code, so they are read-only.
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool UseForReceipt { get => ceUseForReceipt.Checked; set => ceUseForReceipt.Checked = value; }
    /// <summary>
    /// Filling any one of tax id, legal name, billing street or billing postal code makes the whole
    /// billing block required; UseForReceipt alone does not.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string TaxIdBilling { get => teTaxIdBilling.Text.Trim(); set => teTaxIdBilling.Text = value ?? ""; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string? LegalNameBilling { get => NullIfBlank(teLegalNameBilling.Text); set => teLegalNameBilling.Text = value ?? ""; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string StreetBilling { get => teStreetBilling.Text.Trim(); set => teStreetBilling.Text = value ?? ""; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string PostalCodeBilling { get => tePostalCodeBilling.Text.Trim(); set => tePostalCodeBilling.Text = value ?? ""; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int? NeighborhoodBilling { get => lueNeighborhoodBilling.EditValue as int?; set => lueNeighborhoodBilling.EditValue = value; }
    /// <summary>
    /// These three read back the text that lueNeighborhoodBilling_EditValueChanged writes, so they
    /// are blank until a billing neighborhood is selected.
    /// </summary>
    [Browsable(false)]
    public string CityBilling => teCityBilling.Text.Trim();
    [Browsable(false)]
    public string StateBilling => teStateBilling.Text.Trim();
    [Browsable(false)]
    public string CountryBilling => teCountryBilling.Text.Trim();

    [Browsable(false)]
    public PostalCode? SelectedBillingPostalCode => lueNeighborhoodBilling.GetSelectedDataRow() as PostalCode;

    // --- Constructor ---
    public ucStudent()
    {
        // InitializeComponent must run first, because the handlers below attach to buttons it
        // creates.
        InitializeComponent();

        btnSave.Click += (s, e) => SaveClicked?.Invoke(this, e);
        btnClose.Click += (s, e) => CancelClicked?.Invoke(this, e);
        // The async lambdas run as fire-and-forget click handlers. Errors from the lookup and the
        // add dialog are caught inside SearchPostalCodeAsync and shown as a message box.
        btnSearchPostalCode.Click += async (s, e) => await SearchPostalCodeAsync();
        btnSearchPostalCodeBilling.Click += async (s, e) => await SearchPostalCodeAsync(AddressType.Billing);
    }

    // --- Métodos Públicos ---

    public void PopulateOccupations(List<Occupation> occupations)
    {
        // The same list instance is the data source for both guardian lookups.
        lueOccupationGuardian1.Properties.DataSource = occupations;
        lueOccupationGuardian2.Properties.DataSource = occupations;
    }

    public void PopulateEducationLevels(List<EducationLevel> educationLevels)
    {
        // The grade choices are rebuilt from the selected level's MaxGrades in
        // lueEducationLevel_EditValueChanged.
        lueEducationLevel.Properties.DataSource = educationLevels;
    }

    /// <summary>
    /// Shows a stored link; the related student is chosen by id, so the list may arrive later.
    /// </summary>
    public void SetRelatedStudent(StudentRelation relation)
    {
        // SelectedRelatedStudent stays null until the data source holds a row with this id. Until
        // then, ValidateData does not require Relationship.
        slueRelatedStudent.EditValue = relation.RelatedStudentId;
        Relationship = relation.RelationshipType;
    }

    /// <summary>
    /// Lists the neighborhoods of the typed code; one neighborhood is chosen at once. An unknown
    /// code can be added through frmAddPostalCode, and the new one is then chosen.
    /// </summary>
    public async Task SearchPostalCodeAsync(AddressType addressType = AddressType.Student)
    {
        var billing = addressType == AddressType.Billing;
        var codeEdit = billing ? tePostalCodeBilling : tePostalCode;
        var neighborhoodEdit = billing ? lueNeighborhoodBilling : lueNeighborhood;
        // Both target editors are picked once, so the rest of the method serves either address
        // unchanged.
        var code = codeEdit.Text.Trim();

        // A successful search removes an earlier mark on the code box; the neighborhood mark stays
        // until ClearErrors runs.
        codeEdit.ErrorText = "";
        if (string.IsNullOrWhiteSpace(code))
        {
            // A blank code runs no lookup and keeps the current neighborhood list and selection.
            SetError(codeEdit, "Escribe el código postal a buscar.");
            return;
        }

        try
        {
            // The result is turned into a list once, so Count and indexing below work on one fixed
            // list.
            var postalCodes = (await FindAllPostalCodesUseCase.ExecuteAsync(code)).ToList();
            if (postalCodes.Count == 0)
            {
                // Declining returns before anything changes, so the previous list and selection
                // stay.
                if (XtraMessageBox.Show($"No se encontró el código postal {code}.\n¿Deseas agregarlo?",
                        "Código postal", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                // The form is resolved from the container on each search and disposed when the
                // method ends. GetRequiredService throws if the form is not registered, and the
                // catch below shows that as an error.
                using var form = ServiceProvider.GetRequiredService<frmAddPostalCode>();
                // A cancelled dialog or a missing NewPostalCode leaves the previous list and
                // selection untouched.
                if (form.ShowDialog(this) != DialogResult.OK || form.NewPostalCode is null)
                    return;

                // The box is overwritten with the saved code, which may differ from the text the
                // user typed.
                codeEdit.Text = form.NewPostalCode.Code;
                postalCodes = [form.NewPostalCode];
            }

            // The previous choice belongs to another code, so it is cleared with the new list.
            neighborhoodEdit.EditValue = null;
            neighborhoodEdit.Properties.DataSource = postalCodes;
            // Example: a code with three neighborhoods shows all three with none selected, while a
            // code with one neighborhood selects it at once.
            if (postalCodes.Count == 1)
                neighborhoodEdit.EditValue = postalCodes[0].Id;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show("Error al buscar el código postal: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    public void ClearErrors()
    {
        // The array holds each editor that ValidateData or SearchPostalCodeAsync can mark. An
        // editor given a new check must be added here, or its mark survives the next validation.
        foreach (var edit in new BaseEdit[]
                 {
                     teFirstName, teLastName, deBirthDate, lueEducationLevel, lueGrade, teGroup, teScholarshipPercentage,
                     teStreet, tePostalCode, lueNeighborhood, teRelationship,
                     teRelationshipGuardian1, teRelationshipGuardian2,
                     teTaxIdBilling, teStreetBilling, tePostalCodeBilling, lueNeighborhoodBilling
                 })
            edit.ErrorText = "";
    }

    /// <summary>
    /// Marks every missing required field in one pass and shows one warning. Billing is optional,
    /// but once any of its fields is filled its RFC, street, postal code and neighborhood are
    /// required, so a half-filled billing detail is never dropped silently.
    /// </summary>
    public bool ValidateData()
    {
        // Clearing first lets a field corrected since the last run lose its mark.
        ClearErrors();
        bool isValid = true;

        if (string.IsNullOrWhiteSpace(FirstName)) { SetError(teFirstName, "El nombre es requerido."); isValid = false; }
        if (string.IsNullOrWhiteSpace(LastName)) { SetError(teLastName, "Los apellidos son requeridos."); isValid = false; }
        if (BirthDate == null) { SetError(deBirthDate, "La fecha de nacimiento es requerida."); isValid = false; }
        if (EducationLevelId == null) { SetError(lueEducationLevel, "El nivel educativo es requerido."); isValid = false; }
        if (Grade == null) { SetError(lueGrade, "El grado es requerido."); isValid = false; }
        if (string.IsNullOrWhiteSpace(Group)) { SetError(teGroup, "El grupo es requerido."); isValid = false; }
        // Blank text is allowed and reads as 0. Examples: "50%" passes, while "150", "-5" and
        // "abc" fail.
        if (!string.IsNullOrWhiteSpace(teScholarshipPercentage.Text) && (!TryReadPercentage(out var percentage) || percentage < 0 || percentage > 100))
        { SetError(teScholarshipPercentage, "La beca debe ser un porcentaje entre 0 y 100."); isValid = false; }
        if (string.IsNullOrWhiteSpace(Street)) { SetError(teStreet, "La calle es requerida."); isValid = false; }
        if (string.IsNullOrWhiteSpace(PostalCode)) { SetError(tePostalCode, "El código postal es requerido."); isValid = false; }
        // The check uses the selected row rather than the Neighborhood id, so an id that is not in
        // the current list fails.
        if (SelectedStudentPostalCode == null) { SetError(lueNeighborhood, "La colonia es requerida; busca el código postal."); isValid = false; }

        if (SelectedRelatedStudent != null && string.IsNullOrWhiteSpace(Relationship)) { SetError(teRelationship, "El parentesco es requerido."); isValid = false; }
        if (!string.IsNullOrWhiteSpace(FullNameGuardian1) && string.IsNullOrWhiteSpace(RelationshipGuardian1)) { SetError(teRelationshipGuardian1, "El parentesco del tutor es requerido."); isValid = false; }
        if (!string.IsNullOrWhiteSpace(FullNameGuardian2) && string.IsNullOrWhiteSpace(RelationshipGuardian2)) { SetError(teRelationshipGuardian2, "El parentesco del tutor es requerido."); isValid = false; }

        // LegalNameBilling is compared with null because NullIfBlank already maps blank text to
        // null. Example: typing only a legal name marks all four billing fields below.
        if (!string.IsNullOrWhiteSpace(TaxIdBilling) || LegalNameBilling != null || !string.IsNullOrWhiteSpace(StreetBilling) || !string.IsNullOrWhiteSpace(PostalCodeBilling))
        {
            if (string.IsNullOrWhiteSpace(TaxIdBilling)) { SetError(teTaxIdBilling, "El RFC es requerido."); isValid = false; }
            if (string.IsNullOrWhiteSpace(StreetBilling)) { SetError(teStreetBilling, "La calle de facturación es requerida."); isValid = false; }
            if (string.IsNullOrWhiteSpace(PostalCodeBilling)) { SetError(tePostalCodeBilling, "El código postal de facturación es requerido."); isValid = false; }
            if (SelectedBillingPostalCode == null) { SetError(lueNeighborhoodBilling, "La colonia de facturación es requerida; busca el código postal."); isValid = false; }
        }

        if (!isValid)
        {
            // One warning is shown however many fields failed.
            XtraMessageBox.Show("Por favor, revisa los campos marcados en rojo.", "Error de Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        return isValid;
    }

    // --- Métodos Privados de Ayuda ---

    /// <summary>
    /// Lists every student for the related student search; its popup narrows them as the user
    /// types.
    /// </summary>
    private async void ucStudent_Load(object sender, EventArgs e)
    {
        if (FindStudentsUseCase == null) return;
        try
        {
            // The second tuple element is discarded; only the students go to the popup.
            var (students, _) = await FindStudentsUseCase.ExecuteAsync(1, int.MaxValue, new StudentFilter());
            slueRelatedStudent.Properties.DataSource = students.ToList();
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show("Error al cargar los alumnos: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// Grades run from 1 to the level's MaxGrades; a grade outside the new level is cleared.
    /// </summary>
    private void lueEducationLevel_EditValueChanged(object sender, EventArgs e)
    {
        var level = lueEducationLevel.GetSelectedDataRow() as EducationLevel;
        // Example: a level with MaxGrades 6 gives 1 to 6, and no selected level gives an empty
        // list.
        List<int> grades = level == null ? [] : Enumerable.Range(1, level.MaxGrades).ToList();
        lueGrade.Properties.DataSource = grades;
        // Example: grade 5 under a new level with MaxGrades 3 is cleared, while grade 2 is kept.
        if (Grade is int grade && !grades.Contains(grade))
            Grade = null;
    }

    private void lueNeighborhoodBilling_EditValueChanged(object sender, EventArgs e)
    {
        var postalCode = SelectedBillingPostalCode;
        // With no selected row, all three fields are blanked, so clearing the neighborhood also
        // clears the city, state and country.
        teCityBilling.Text = postalCode?.City ?? "";
        teStateBilling.Text = postalCode?.State ?? "";
        teCountryBilling.Text = postalCode?.Country ?? "";
    }

    /// <summary>
    /// Any edit sets the flag; this control never sets it back to false.
    /// </summary>
    private void control_EditValueChanged(object sender, EventArgs e) { this.Modified = true; }

    /// <summary>
    /// The text is trimmed and one or more trailing % signs are removed. NumberStyles.Number also
    /// allows a sign, thousands separators and surrounding spaces, so "25 %" reads 25, and "1,000"
    /// can read 1000 in a culture that uses a comma as the thousands separator, which ValidateData
    /// then rejects.
    /// </summary>
    private bool TryReadPercentage(out decimal value) =>
        decimal.TryParse(teScholarshipPercentage.Text.Trim().TrimEnd('%'), NumberStyles.Number, CultureInfo.CurrentCulture, out value);

    /// <summary>
    /// Non-blank text is returned trimmed, matching the required-field getters.
    /// </summary>
    private static string? NullIfBlank(string text) => string.IsNullOrWhiteSpace(text) ? null : text.Trim();

    private static void SetError(BaseEdit control, string message)
    {
        // The alignment is set on every call, so each marked field shows its icon at the right
        // edge.
        control.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
        control.ErrorText = message;
    }
}
