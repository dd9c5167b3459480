using DevExpress.XtraEditors;
using System.ComponentModel;

namespace Pridetro.WinForms.SchoolTerms;

/// <summary>
/// A school term's name, start and end dates, shared by the add and edit forms.
/// </summary>
public partial class ucSchoolTerm : XtraUserControl
{
    public event EventHandler? SaveClicked;
    public event EventHandler? CancelClicked;

    /// <summary>
    /// Setting the values below raises EditValueChanged, which sets Modified; reset it after
    /// loading a record.
    /// </summary>
    [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public bool Modified { get; set; }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string SchoolTermName { get => teName.Text.Trim(); set => teName.Text = value ?? ""; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public DateTime? StartAt { get => deStartAt.EditValue as DateTime?; set => deStartAt.EditValue = value; }
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public DateTime? EndAt { get => deEndAt.EditValue as DateTime?; set => deEndAt.EditValue = value; }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public string SaveButtonText { get => btnSave.Text; set => btnSave.Text = value; }

    public ucSchoolTerm()
    {
        InitializeComponent();

        btnSave.Click += (s, e) => SaveClicked?.Invoke(this, e);
        btnClose.Click += (s, e) => CancelClicked?.Invoke(this, e);
    }

    public void ClearErrors()
    {
        teName.ErrorText = "";
        deStartAt.ErrorText = "";
        deEndAt.ErrorText = "";
    }

    /// <summary>
    /// Name and both dates are required and the term must start before it ends; every failing
    /// field is marked and one warning is shown.
    /// </summary>
    public bool ValidateData()
    {
        ClearErrors();
        bool isValid = true;

        if (string.IsNullOrWhiteSpace(SchoolTermName)) { SetError(teName, "El nombre es requerido."); isValid = false; }
        if (StartAt == null) { SetError(deStartAt, "La fecha inicial es requerida."); isValid = false; }
        if (EndAt == null) { SetError(deEndAt, "La fecha final es requerida."); isValid = false; }
        else if (StartAt >= EndAt) { SetError(deEndAt, "La fecha final debe ser posterior a la fecha inicial."); isValid = false; }

        if (!isValid)
        {
            XtraMessageBox.Show("Por favor, revisa los campos marcados en rojo.", "Error de Validación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        return isValid;
    }

    private void control_EditValueChanged(object sender, EventArgs e) { Modified = true; }

    private static void SetError(BaseEdit control, string message)
    {
        control.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
        control.ErrorText = message;
    }
}
