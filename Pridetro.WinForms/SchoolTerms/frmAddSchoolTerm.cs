/*
 * Creates a new school term from the values in the shared ucSchoolTerm control through the create
 * use case. Save runs the control's validation, asks for confirmation, shows a wait form and
 * awaits SaveSchoolTermAsync. Only a true result raises OnDataChanged and closes the form. Cancel
 * asks before discarding only when the control reports changes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.UseCases.SchoolTerms;

namespace Pridetro.WinForms.SchoolTerms;

/// <summary>
/// Creates a school term; OnDataChanged is raised after a successful save, before the form closes.
/// </summary>
public partial class frmAddSchoolTerm : XtraForm
{
    private readonly ICreateSchoolTermUseCase _createSchoolTermUseCase;

    public event EventHandler? OnDataChanged;

    /// <summary>
    /// InitializeComponent must run before SetUI, since SetUI subscribes to events of the
    /// ucSchoolTerm instance that InitializeComponent creates.
    /// </summary>
    public frmAddSchoolTerm(ICreateSchoolTermUseCase createSchoolTermUseCase)
    {
        InitializeComponent();
        _createSchoolTermUseCase = createSchoolTermUseCase;
        SetUI();
    }

    private void SetUI()
    {
        ucSchoolTerm.SaveButtonText = "Guardar";

        // The async lambda behaves like an async void handler; SaveSchoolTermAsync catches its own
        // exceptions, and the finally makes sure the wait form closes.
        ucSchoolTerm.SaveClicked += async (s, e) =>
        {
            if (!ucSchoolTerm.ValidateData()) return;

            if (XtraMessageBox.Show("¿Deseas guardar el nuevo ciclo escolar?",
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
            // Without changes the form closes at once, with no question asked.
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

    /// <summary>
    /// False keeps the form open with the entered data after the error is shown.
    /// </summary>
    private async Task<bool> SaveSchoolTermAsync()
    {
        try
        {
            // Id 0 is passed for the new entity. The ! operators make Nullable.Value throw
            // InvalidOperationException if a date is empty, and that exception is caught below
            // like any save error.
            var schoolTerm = new SchoolTerm(
                0,
                ucSchoolTerm.SchoolTermName,
                DateOnly.FromDateTime(ucSchoolTerm.StartAt!.Value),
                DateOnly.FromDateTime(ucSchoolTerm.EndAt!.Value));

            await _createSchoolTermUseCase.ExecuteAsync(schoolTerm);

            XtraMessageBox.Show("Ciclo escolar guardado con éxito.", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show($"Ocurrió un error al guardar el ciclo escolar: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }
}
