/*
 * Edits an existing school term. The caller assigns the public schoolTerm field, the Load handler
 * copies its name and dates into ucSchoolTerm, and Save builds a new SchoolTerm with the same Id
 * from the edited values and passes it to the update use case. Save and Cancel use the same
 * confirmation, wait-form and modified checks as the add form. OnDataChanged is raised before
 * closing, and only after a successful update.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.UseCases.SchoolTerms;

namespace Pridetro.WinForms.SchoolTerms;

/// <summary>
/// Edits the school term set in schoolTerm before the form is shown; OnDataChanged is raised after
/// a successful save, before the form closes.
/// </summary>
public partial class frmEditSchoolTerm : XtraForm
{
    private readonly IUpdateSchoolTermUseCase _updateSchoolTermUseCase;

    /// <summary>
    /// null! only satisfies the nullable check; the field must be assigned before the form loads,
    /// or the Load handler throws a NullReferenceException.
    /// </summary>
    public SchoolTerm schoolTerm = null!;

    public event EventHandler? OnDataChanged;

    public frmEditSchoolTerm(IUpdateSchoolTermUseCase updateSchoolTermUseCase)
    {
        InitializeComponent();
        _updateSchoolTermUseCase = updateSchoolTermUseCase;
        SetUI();
    }

    private void SetUI()
    {
        ucSchoolTerm.SaveButtonText = "Guardar";

        ucSchoolTerm.SaveClicked += async (s, e) =>
        {
            if (!ucSchoolTerm.ValidateData()) return;

            if (XtraMessageBox.Show("¿Deseas guardar los cambios en el ciclo escolar?",
                "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            SplashScreenManager.ShowDefaultWaitForm("Por favor espere", "Guardando ...");
            try
            {
                if (await SaveSchoolTermAsync())
                {
                    // Raised before Close, so subscribers are notified while this form is still
                    // open.
                    OnDataChanged?.Invoke(this, EventArgs.Empty);
                    Close();
                }
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
            }
        };

        ucSchoolTerm.CancelClicked += (s, e) =>
        {
            // Load resets Modified, so closing without edits skips this question.
            if (ucSchoolTerm.Modified)
            {
                var result = XtraMessageBox.Show(
                    "¿Estás seguro de que quieres cerrar?\nSe perderán los cambios no guardados.",
                    "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (result != DialogResult.Yes)
                    return;
            }

            Close();
        };
    }

    private void frmEditSchoolTerm_Load(object sender, EventArgs e)
    {
        Text = $"Editar ciclo escolar - {schoolTerm.Name}";
        ucSchoolTerm.SchoolTermName = schoolTerm.Name;
        // Both DateOnly values become midnight DateTime values for the date editors;
        // SaveSchoolTermAsync converts them back with DateOnly.FromDateTime, so the time part is
        // dropped again.
        ucSchoolTerm.StartAt = schoolTerm.StartAt.ToDateTime(TimeOnly.MinValue);
        ucSchoolTerm.EndAt = schoolTerm.EndAt.ToDateTime(TimeOnly.MinValue);
        // Loading the values is not a change of the user's.
        ucSchoolTerm.Modified = false;
    }

    /// <summary>
    /// False keeps the form open with the entered data after the error is shown.
    /// </summary>
    private async Task<bool> SaveSchoolTermAsync()
    {
        try
        {
            // A new instance carrying the original Id is sent instead of changing schoolTerm, so a
            // failed update leaves the loaded entity untouched for another attempt.
            var updated = new SchoolTerm(
                schoolTerm.Id,
                ucSchoolTerm.SchoolTermName,
                DateOnly.FromDateTime(ucSchoolTerm.StartAt!.Value),
                DateOnly.FromDateTime(ucSchoolTerm.EndAt!.Value));

            // Any exception from the use case is caught below; the form then stays open with the
            // edited values.
            await _updateSchoolTermUseCase.ExecuteAsync(updated);

            XtraMessageBox.Show("Ciclo escolar actualizado con éxito.", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show($"Ocurrió un error al actualizar el ciclo escolar: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }
}
