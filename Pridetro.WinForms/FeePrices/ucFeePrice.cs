/*
 * Wraps the fee price editors as typed properties so the add and edit forms share one layout and
 * one set of checks. The host fills the three lookups through the Populate methods, assigns the
 * current values, clears Modified, then listens for SaveClicked and CancelClicked, which the
 * buttons re-raise with this control as sender. On save it calls ValidateData and reads the
 * properties only when it returns true.
 */
using DevExpress.XtraEditors;
using Pridetro.Domain.Entities;
using System.ComponentModel;
using System.Globalization;

namespace Pridetro.WinForms.FeePrices;

/// <summary>
/// A fee price's school term, education level, fee concept and amount, shared by the add and edit
/// forms.
/// </summary>
public partial class ucFeePrice : XtraUserControl
{
    public event EventHandler? SaveClicked;
    public event EventHandler? CancelClicked;

    /// <summary>
    /// Setting the values below raises EditValueChanged, which sets Modified; reset it after
    /// loading a record.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool Modified { get; set; }

    /// <summary>
    /// The as int? cast gives null both when nothing is chosen and when the lookup's value is not a
    /// boxed int, so either case fails the required check in ValidateData.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int? SchoolTermId { get => cmbSchoolTerm.EditValue as int?; set => cmbSchoolTerm.EditValue = value; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int? EducationLevelId { get => cmbEducationLevel.EditValue as int?; set => cmbEducationLevel.EditValue = value; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int? FeeConceptId { get => cmbFeeConcept.EditValue as int?; set => cmbFeeConcept.EditValue = value; }

    /// <summary>
    /// Null while the text is empty or not a number.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public decimal? TotalAmount
    {
        // NumberStyles.Number accepts a sign, group separators and a decimal point in the current
        // culture; under en-US, "1,250.5" yields 1250.5, while "" or "abc" yields null.
        get => decimal.TryParse(teTotalAmount.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var amount) ? amount : null;
        // Always writes two decimals with no group separator, so 1250.5 shows as "1250.50"; null
        // empties the box.
        set => teTotalAmount.Text = value?.ToString("0.00", CultureInfo.CurrentCulture) ?? "";
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string SaveButtonText { get => btnSave.Text; set => btnSave.Text = value; }

    public ucFeePrice()
    {
        InitializeComponent();

        btnSave.Click += (s, e) => SaveClicked?.Invoke(this, e);
        btnClose.Click += (s, e) => CancelClicked?.Invoke(this, e);
    }

    public void PopulateSchoolTerms(IEnumerable<SchoolTerm> schoolTerms)
    {
        // ToList materializes the sequence once, so the lookup binds to a list rather than to a
        // query that could be re-run.
        cmbSchoolTerm.Properties.DataSource = schoolTerms.ToList();
        cmbSchoolTerm.Properties.DisplayMember = nameof(SchoolTerm.Name);
        cmbSchoolTerm.Properties.ValueMember = nameof(SchoolTerm.Id);
    }

    public void PopulateEducationLevels(IEnumerable<EducationLevel> educationLevels)
    {
        cmbEducationLevel.Properties.DataSource = educationLevels.ToList();
        cmbEducationLevel.Properties.DisplayMember = nameof(EducationLevel.Name);
        cmbEducationLevel.Properties.ValueMember = nameof(EducationLevel.Id);
    }

    public void PopulateFeeConcepts(IEnumerable<FeeConcept> feeConcepts)
    {
        cmbFeeConcept.Properties.DataSource = feeConcepts.ToList();
        cmbFeeConcept.Properties.DisplayMember = nameof(FeeConcept.Description);
        cmbFeeConcept.Properties.ValueMember = nameof(FeeConcept.Id);
    }

    public void ClearErrors()
    {
        cmbSchoolTerm.ErrorText = "";
        cmbEducationLevel.ErrorText = "";
        cmbFeeConcept.ErrorText = "";
        teTotalAmount.ErrorText = "";
    }

    /// <summary>
    /// Term, level and concept are required and the price must be a number above zero; every
    /// failing field is marked and one warning is shown.
    /// </summary>
    public bool ValidateData()
    {
        // Clearing first drops the marks on fields that were fixed since the last attempt.
        ClearErrors();
        bool isValid = true;

        if (SchoolTermId == null) { SetError(cmbSchoolTerm, "El ciclo escolar es requerido."); isValid = false; }
        if (EducationLevelId == null) { SetError(cmbEducationLevel, "El nivel educativo es requerido."); isValid = false; }
        if (FeeConceptId == null) { SetError(cmbFeeConcept, "El concepto es requerido."); isValid = false; }
        // The negated pattern is true for null as well as for zero and negatives: "abc" and "0"
        // fail, "0.01" passes.
        if (TotalAmount is not > 0m) { SetError(teTotalAmount, "El precio debe ser un número mayor a cero."); isValid = false; }

        if (!isValid)
        {
            XtraMessageBox.Show("Por favor, revisa los campos marcados en rojo.", "Error de Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        return isValid;
    }

    /// <summary>
    /// Nothing in this class sets Modified back to false, so the host must do it.
    /// </summary>
    private void control_EditValueChanged(object sender, EventArgs e) { Modified = true; }

    private static void SetError(BaseEdit control, string message)
    {
        control.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
        control.ErrorText = message;
    }
}
