/*
 * Login dialog: the button handler checks the input, runs ILoginUseCase and, when it fails, shows
 * a message box without closing. The forgot-password link opens frmResetPassword modally, each
 * resolved from a fresh service scope.
 */
using Pridetro.Domain.Interfaces.UseCases.Users;
using System.Security.Authentication;
using DevExpress.XtraEditors;
using Microsoft.Extensions.DependencyInjection;

namespace Pridetro.WinForms.Auth
{
    /// <summary>
    /// Closes with DialogResult.OK once ILoginUseCase accepts the e-mail and password.
    /// </summary>
    public partial class frmLogin : XtraForm
    {
        private readonly IServiceProvider _serviceProvider;

        public frmLogin(IServiceProvider serviceProvider)
        {
            _serviceProvider = serviceProvider;
            InitializeComponent();
            // Masks the typed password with the system password character.
            tePassword.Properties.UseSystemPasswordChar = true;
        }

        private async void btnLogin_Click(object sender, EventArgs e)
        {
            // The e-mail is rejected when blank or whitespace and is trimmed before use; the
            // password is only rejected when empty and is passed untrimmed, so spaces in it count.
            if (string.IsNullOrWhiteSpace(teEmail.Text) || string.IsNullOrEmpty(tePassword.Text))
            {
                XtraMessageBox.Show("Captura tu correo electrónico y tu contraseña.", "Iniciar sesión", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // Each attempt resolves its use case from a scope of its own, so the user is read as
                // the database holds it now (after a password reset, for one).
                using var scope = _serviceProvider.CreateScope();
                await scope.ServiceProvider.GetRequiredService<ILoginUseCase>().ExecuteAsync(teEmail.Text.Trim(), tePassword.Text);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (AuthenticationException ex)
            {
                // Authentication failures show the use case's own message as is; any other
                // exception is prefixed as unexpected.
                XtraMessageBox.Show(ex.Message, "Iniciar sesión", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"Ocurrió un error inesperado: {ex.Message}", "Error Inesperado", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lnkForgotPassword_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using var scope = _serviceProvider.CreateScope();
            // The form comes from the scope and is disposed once ShowDialog returns.
            using var resetPassword = scope.ServiceProvider.GetRequiredService<frmResetPassword>();
            resetPassword.ShowDialog(this);
        }
    }
}
