using DevExpress.XtraEditors;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Enums;
using Pridetro.Domain.Filters;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Domain.Interfaces.UseCases.FeePrices;
using Pridetro.Domain.Interfaces.UseCases.Students;
using System.ComponentModel;

namespace Pridetro.WinForms.Enrollments;

/// <summary>
/// Enrollment data: student, school term, level, grade, group and date. Once term and level are
/// chosen it shows the enrollment fee and tuition prices the enrollment will be charged.
/// </summary>
public partial class ucEnrollment : XtraUserControl
{
    // Same setting keys as CreateEnrollmentUseCase, with the same defaults.
    private const string EnrollmentFeeConceptCodeKey = "EnrollmentFeeConceptCode";
    private const string TuitionFeeConceptCodeKey = "TuitionFeeConceptCode";

    public event EventHandler? SaveClicked;
    public event EventHandler? CancelClicked;

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IFindFeePriceByConceptCodeUseCase FindFeePriceByConceptCodeUseCase { get; set; } = null!;

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IPridetroSettings PridetroSettings { get; set; } = null!;

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IFindStudentsUseCase FindStudentsUseCase { get; set; } = null!;

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public IServiceProvider ServiceProvider { get; set; } = null!;

    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool Modified { get; set; }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string SaveButtonText { get => btnSave.Text; set => btnSave.Text = value; }

    public Student? SelectedStudent => slueStudent.GetSelectedDataRow() as Student;
    public int? SchoolTermId => cmbSchoolTerm.EditValue as int?;
    public int? EducationLevelId => cmbEducationLevel.EditValue as int?;
    public int? Grade => cmbGrade.EditValue as int?;
    public string Group => teGroup.Text.Trim();

    /// <summary>
    /// A date set from code (the form's default) does not count as a change.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public DateTime? EnrollmentDate
    {
        get => deEnrollmentDate.EditValue as DateTime?;
        set
        {
            var modified = Modified;
            deEnrollmentDate.EditValue = value;
            Modified = modified;
        }
    }

    public ucEnrollment()
    {
        InitializeComponent();

        btnSave.Click += (s, e) => SaveClicked?.Invoke(this, e);
        btnClose.Click += (s, e) => CancelClicked?.Invoke(this, e);
    }

    public void PopulateEducationLevels(IEnumerable<EducationLevel> educationLevels)
    {
        cmbEducationLevel.Properties.DataSource = educationLevels.ToList();
        cmbEducationLevel.Properties.DisplayMember = nameof(EducationLevel.Name);
        cmbEducationLevel.Properties.ValueMember = nameof(EducationLevel.Id);
    }

    public void PopulateSchoolTerms(IEnumerable<SchoolTerm> schoolTerms)
    {
        cmbSchoolTerm.Properties.DataSource = schoolTerms.ToList();
        cmbSchoolTerm.Properties.DisplayMember = nameof(SchoolTerm.Name);
        cmbSchoolTerm.Properties.ValueMember = nameof(SchoolTerm.Id);
    }

    public void ClearErrors()
    {
        slueStudent.ErrorText = "";
        cmbSchoolTerm.ErrorText = "";
        cmbEducationLevel.ErrorText = "";
        cmbGrade.ErrorText = "";
        teGroup.ErrorText = "";
        deEnrollmentDate.ErrorText = "";
    }

    /// <summary>
    /// Marks every missing field and shows one warning. Prices are not checked here: a missing
    /// price is reported by the use case when saving.
    /// </summary>
    public bool ValidateData()
    {
        ClearErrors();
        bool isValid = true;

        if (SelectedStudent == null) { SetError(slueStudent, "El alumno es requerido."); isValid = false; }
        if (SchoolTermId == null) { SetError(cmbSchoolTerm, "El ciclo escolar es requerido."); isValid = false; }
        if (EducationLevelId == null) { SetError(cmbEducationLevel, "El nivel educativo es requerido."); isValid = false; }
        if (Grade == null) { SetError(cmbGrade, "El grado es requerido."); isValid = false; }
        if (string.IsNullOrWhiteSpace(Group)) { SetError(teGroup, "El grupo es requerido."); isValid = false; }
        if (EnrollmentDate == null) { SetError(deEnrollmentDate, "La fecha de inscripción es requerida."); isValid = false; }

        if (!isValid)
        {
            XtraMessageBox.Show("Por favor, revisa los campos marcados en rojo.", "Error de Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        return isValid;
    }

    private async void ucEnrollment_Load(object sender, EventArgs e)
    {
        try
        {
            // Every student is listed; the lookup's search box narrows them by number, name, level or group.
            var (students, _) = await FindStudentsUseCase.ExecuteAsync(1, int.MaxValue, new StudentFilter());
            slueStudent.Properties.DataSource = students.ToList();
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show("Error al cargar los alumnos: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private async void cmbSchoolTerm_EditValueChanged(object sender, EventArgs e)
    {
        await ShowFeePricesAsync();
    }

    private async void cmbEducationLevel_EditValueChanged(object sender, EventArgs e)
    {
        PopulateGrades();
        await ShowFeePricesAsync();
    }

    /// <summary>
    /// Grades run from 1 to the level's MaxGrades; a grade the new level does not have is cleared.
    /// </summary>
    private void PopulateGrades()
    {
        var educationLevel = cmbEducationLevel.GetSelectedDataRow() as EducationLevel;
        cmbGrade.Properties.DataSource = educationLevel == null ? null : Enumerable.Range(1, educationLevel.MaxGrades).ToList();
        if (educationLevel == null || Grade > educationLevel.MaxGrades)
            cmbGrade.EditValue = null;
    }

    private async Task ShowFeePricesAsync()
    {
        lblEnrollmentFee.Text = "";
        lblTuitionFee.Text = "";
        if (SchoolTermId is not int schoolTermId || EducationLevelId is not int educationLevelId)
            return;

        try
        {
            var enrollmentFee = await FindFeePriceByConceptCodeUseCase.ExecuteAsync(schoolTermId, educationLevelId,
                PridetroSettings.GetSettingValue(EnrollmentFeeConceptCodeKey, FeeConceptCode.EnrollmentFee));
            var tuitionFee = await FindFeePriceByConceptCodeUseCase.ExecuteAsync(schoolTermId, educationLevelId,
                PridetroSettings.GetSettingValue(TuitionFeeConceptCodeKey, FeeConceptCode.Tuition));

            // A later choice of term or level may have been made meanwhile; its own call shows its prices.
            if (SchoolTermId != schoolTermId || EducationLevelId != educationLevelId)
                return;

            lblEnrollmentFee.Text = FormatPrice(enrollmentFee);
            lblTuitionFee.Text = FormatPrice(tuitionFee);
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show("Error al cargar los precios: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    // The use case gives null when the term and level have no price for the concept.
    private static string FormatPrice(FeePrice? feePrice) =>
        feePrice == null ? "Sin precio registrado" : feePrice.TotalAmount.ToString("C2");

    private void control_EditValueChanged(object sender, EventArgs e) { Modified = true; }

    private static void SetError(BaseEdit control, string message)
    {
        control.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
        control.ErrorText = message;
    }
}
