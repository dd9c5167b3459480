/*
 * Runs a dialog that creates a postal code using the editor control laid out in the designer. Save
 * validates the control, asks for confirmation, shows a wait form and builds a PostalCode from the
 * control's fields. It then passes that to the create use case. On success the returned entity is
 * stored in NewPostalCode and the dialog closes with OK. Cancel prompts only when the editor
 * reports changes.
 */
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces.UseCases.PostalCodes;
using DevExpress.XtraSplashScreen;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Pridetro.WinForms.PostalCodes
{
    public partial class frmAddPostalCode : DevExpress.XtraEditors.XtraForm
    {
        private readonly ICreatePostalCodeUseCase _createPostalCodeUseCase;

        /// <summary>
        /// Stays null until a save succeeds, so callers should read it only after the dialog
        /// returns OK.
        /// </summary>
        public PostalCode? NewPostalCode { get; private set; }

        public frmAddPostalCode(ICreatePostalCodeUseCase createPostalCodeUseCase)
        {
            InitializeComponent();
            _createPostalCodeUseCase = createPostalCodeUseCase;
            SetUI();
        }

        private void SetUI()
        {
            ucPostalCode.SaveButtonText = "Guardar";

            ucPostalCode.SaveClicked += async (s, e) =>
            {
                if (!ucPostalCode.ValidateData()) return;

                if (DevExpress.XtraEditors.XtraMessageBox.Show("¿Deseas guardar el nuevo código postal?",
                    "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                SplashScreenManager.ShowDefaultWaitForm("Por favor espere", "Guardando ...");
                // The finally block closes the wait form on both outcomes. On failure the dialog
                // stays open with the entered data, so the user can retry.
                try
                {
                    if (await SavePostalCodeAsync())
                    {
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                finally
                {
                    SplashScreenManager.CloseForm(false);
                }
            };

            ucPostalCode.CancelClicked += (s, e) =>
            {
                // An unmodified editor closes without asking.
                if (ucPostalCode.Modified)
                {
                    var result = DevExpress.XtraEditors.XtraMessageBox.Show(
                        "¿Estás seguro de que quieres cerrar?\nSe perderán los cambios no guardados.",
                        "Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    if (result != DialogResult.Yes)
                        return;
                }

                Close();
            };
        }

        private async Task<bool> SavePostalCodeAsync()
        {
            try
            {
                var pc = new PostalCode(
                    ucPostalCode.PostalCode,
                    ucPostalCode.Neighborhood,
                    ucPostalCode.City,
                    ucPostalCode.State,
                    ucPostalCode.Country
                );

                // The call cannot be cancelled from this dialog.
                NewPostalCode = await _createPostalCodeUseCase.ExecuteAsync(pc, CancellationToken.None);

                // This message appears while the wait form is still shown, because the caller's
                // finally closes it only after this method returns.
                DevExpress.XtraEditors.XtraMessageBox.Show("Código postal guardado con éxito.", "Éxito",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                return true;
            }
            catch (Exception ex)
            {
                // Every exception is caught here and reported, and false keeps the dialog open.
                DevExpress.XtraEditors.XtraMessageBox.Show($"Ocurrió un error al guardar: {ex.Message}", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
