using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.UseCases.EducationLevels;
using Pridetro.Domain.Interfaces.UseCases.FeeConcepts;
using Pridetro.Domain.Interfaces.UseCases.FeePrices;
using Pridetro.Domain.Interfaces.UseCases.SchoolTerms;

namespace Pridetro.WinForms.FeePrices;

/// <summary>
/// Edits the fee price set in FeePrice before the form is shown; OnDataChanged is raised after a
/// successful save, before the form closes.
/// </summary>
public partial class frmEditFeePrice : XtraForm
{
    private readonly IUpdateFeePriceUseCase _updateFeePriceUseCase;
    private readonly IFindAllSchoolTermsListUseCase _findAllSchoolTermsListUseCase;
    private readonly IFindAllEducationLevelsUseCase _findAllEducationLevelsUseCase;
    private readonly IFindAllFeeConceptsUseCase _findAllFeeConceptsUseCase;

    public FeePrice FeePrice { get; set; } = null!;

    public event EventHandler? OnDataChanged;

    public frmEditFeePrice(
        IUpdateFeePriceUseCase updateFeePriceUseCase,
        IFindAllSchoolTermsListUseCase findAllSchoolTermsListUseCase,
        IFindAllEducationLevelsUseCase findAllEducationLevelsUseCase,
        IFindAllFeeConceptsUseCase findAllFeeConceptsUseCase)
    {
        _updateFeePriceUseCase = updateFeePriceUseCase;
        _findAllSchoolTermsListUseCase = findAllSchoolTermsListUseCase;
        _findAllEducationLevelsUseCase = findAllEducationLevelsUseCase;
        _findAllFeeConceptsUseCase = findAllFeeConceptsUseCase;

        InitializeComponent();
        SetUI();
    }

    private void SetUI()
    {
        ucFeePrice.SaveButtonText = "Guardar";

        ucFeePrice.SaveClicked += async (s, e) =>
        {
            if (!ucFeePrice.ValidateData()) return;

            if (XtraMessageBox.Show("¿Deseas guardar los cambios en el precio?",
                "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            SplashScreenManager.ShowDefaultWaitForm("Por favor espere", "Guardando ...");
            try
            {
                if (await SaveFeePriceAsync())
                {
                    OnDataChanged?.Invoke(this, EventArgs.Empty);
                    Close();
                }
            }
            finally
            {
                SplashScreenManager.CloseForm(false);
            }
        };

        ucFeePrice.CancelClicked += (s, e) =>
        {
            if (ucFeePrice.Modified)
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
    /// The lists are filled before the price's values are set, so the lookups find their rows.
    /// </summary>
    private async void frmEditFeePrice_Load(object sender, EventArgs e)
    {
        try
        {
            ucFeePrice.PopulateSchoolTerms(await _findAllSchoolTermsListUseCase.ExecuteAsync());
            ucFeePrice.PopulateEducationLevels(await _findAllEducationLevelsUseCase.ExecuteAsync());
            ucFeePrice.PopulateFeeConcepts(await _findAllFeeConceptsUseCase.ExecuteAsync());
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show($"Error al cargar los catálogos: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        ucFeePrice.SchoolTermId = FeePrice.SchoolTermId;
        ucFeePrice.EducationLevelId = FeePrice.EducationLevelId;
        ucFeePrice.FeeConceptId = FeePrice.FeeConceptId;
        ucFeePrice.TotalAmount = FeePrice.TotalAmount;
        // Loading the values is not a change of the user's.
        ucFeePrice.Modified = false;
    }

    /// <summary>
    /// False keeps the form open with the entered data after the error is shown, as when another
    /// price already has the chosen term, level and concept.
    /// </summary>
    private async Task<bool> SaveFeePriceAsync()
    {
        try
        {
            var feePrice = new FeePrice(
                ucFeePrice.SchoolTermId!.Value,
                ucFeePrice.EducationLevelId!.Value,
                ucFeePrice.FeeConceptId!.Value,
                ucFeePrice.TotalAmount!.Value);

            await _updateFeePriceUseCase.ExecuteAsync(FeePrice.Id, feePrice);

            XtraMessageBox.Show("Precio actualizado con éxito.", "Éxito", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return true;
        }
        catch (Exception ex)
        {
            XtraMessageBox.Show($"Ocurrió un error al actualizar el precio: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }
}
