/*
 * Runs a two-step password reset. Step one checks the email and asks the request use case to send
 * a code, then moves the step bar and navigation frame to the second page. Step two checks the
 * code and both passwords, calls the reset use case, and closes the form if it succeeds. Both
 * steps report problems the same way: each editor gets its ErrorText set and one warning box
 * appears. The second page is reached only through a successful send, because the constructor
 * stops users from clicking the step bar.
 */
using Pridetro.Domain.Interfaces.UseCases.Users;
using System;
using System.ComponentModel;
using System.Net.Mail;
using System.Security.Authentication;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Threading;
using Pridetro.WinForms.Properties;

namespace Pridetro.WinForms.Auth
{
    public partial class frmResetPassword : XtraForm
    {
        /// <summary>
        /// Both use cases are set once in the constructor and used by the two button handlers.
        /// </summary>
        private readonly IRequestPasswordResetUseCase _requestPasswordResetUseCase;
        private readonly IResetPasswordUseCase _resetPasswordUseCase;

        /// <summary>
        /// Clears the errors on all four editors, including those on the other page, so no old
        /// error icon stays visible after a step changes.
        /// </summary>
        private void ClearErrors()
        {
            teMail.ErrorText = "";
            teToken.ErrorText = "";
            teNewPassword.ErrorText = "";
            teConfirmPassword.ErrorText = "";
        }

        /// <summary>
        /// Only ever sets isValid to false, so several failed checks add up in one pass while still
        /// leaving a single flag for the caller.
        /// </summary>
        private static void SetError(BaseEdit control, string message, ref bool isValid)
        {
            control.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
            control.ErrorText = message;
            isValid = false;
        }

        private bool ValidateStep1()
        {
            ClearErrors();
            bool isValid = true;
            // The text is trimmed so that surrounding spaces do not fail the MailAddress check.
            string email = teMail.Text.Trim();

            if (string.IsNullOrWhiteSpace(email))
            {
                SetError(teMail, "El correo electrónico es requerido.", ref isValid);
            }
            else
            {
                try
                {
                    // The object is built only so that its constructor throws FormatException when
                    // the address is malformed.
                    var _ = new MailAddress(email);
                }
                catch (FormatException)
                {
                    SetError(teMail, "El formato del correo electrónico no es válido.", ref isValid);
                }
            }

            if (!isValid)
            {
                XtraMessageBox.Show("Por favor, revisa los campos marcados en rojo.", "Error de Validación",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return isValid;
        }

        private bool ValidateStep2()
        {
            ClearErrors();
            bool isValid = true;

            if (string.IsNullOrWhiteSpace(teToken.Text))
            {
                SetError(teToken, "El código de verificación es requerido.", ref isValid);
            }

            if (string.IsNullOrWhiteSpace(teNewPassword.Text))
            {
                SetError(teNewPassword, "La nueva contraseña es requerida.", ref isValid);
            }

            if (string.IsNullOrWhiteSpace(teConfirmPassword.Text))
            {
                SetError(teConfirmPassword, "La confirmación de la contraseña es requerida.", ref isValid);
            }

            // Skipped when the new password is blank, so that case shows only the "required"
            // error. If the new password is "abc" and the confirmation is blank, this later
            // SetError replaces the confirmation's "required" text with the mismatch text. The
            // comparison is exact and untrimmed.
            if (!string.IsNullOrWhiteSpace(teNewPassword.Text) && teNewPassword.Text != teConfirmPassword.Text)
            {
                SetError(teConfirmPassword, "Las contraseñas no coinciden.", ref isValid);
            }

            if (!isValid)
            {
                XtraMessageBox.Show("Por favor, revisa los campos marcados en rojo.", "Error de Validación",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return isValid;
        }

        public frmResetPassword(
            IRequestPasswordResetUseCase requestPasswordResetUseCase,
            IResetPasswordUseCase resetPasswordUseCase)
        {
            InitializeComponent();
            _requestPasswordResetUseCase = requestPasswordResetUseCase;
            _resetPasswordUseCase = resetPasswordUseCase;

            // Starts on step one and turns off clicking on the step bar, so page two can only be
            // reached from btnSendMail_Click.
            spbResetPassword.SelectedItemIndex = 0;
            navigationFrame1.SelectedPage = navigationPage1;
            spbResetPassword.AllowUserInteraction = DevExpress.Utils.DefaultBoolean.False;

            // Both password fields start masked, which matches the visibility-off icon set on
            // their toggle buttons.
            teNewPassword.Properties.UseSystemPasswordChar = true;
            teConfirmPassword.Properties.UseSystemPasswordChar = true;
        }

        /// <summary>
        /// An async void handler, so every exception is caught here; nothing can escape to the
        /// caller.
        /// </summary>
        private async void btnSendMail_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateStep1())
                {
                    return;
                }

                string email = teMail.Text.Trim();

                await _requestPasswordResetUseCase.ExecuteAsync(email, CancellationToken.None);

                XtraMessageBox.Show("Recibirás vía correo electrónico un código de restablecimiento en breve.", "Información", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The form moves to step two only after the await finishes without throwing.
                spbResetPassword.SelectedItemIndex = 1;
                navigationFrame1.SelectedPage = navigationPage2;
            }
            catch (Exception ex)
            {
                // An InvalidOperationException is shown with its own message as a known send
                // failure. Any other exception gets a generic prefix.
                string titleError = ex is InvalidOperationException ? "Error al Enviar Correo" : "Error Inesperado";

                XtraMessageBox.Show(ex is InvalidOperationException ? ex.Message : $"Ocurrió un error inesperado: {ex.Message}", titleError,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!ValidateStep2())
                {
                    return;
                }

                // Only the code is trimmed. The passwords are passed exactly as typed, spaces
                // included.
                string token = teToken.Text.Trim();
                string newPassword = teNewPassword.Text;
                string confirmPassword = teConfirmPassword.Text;

                await _resetPasswordUseCase.ExecuteAsync(token, newPassword, confirmPassword, CancellationToken.None);

                XtraMessageBox.Show("Tu contraseña ha sido restablecida exitosamente. Ya puedes iniciar sesión con tu nueva contraseña.", "Éxito",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The form closes only after a successful reset. On any error it stays open so the
                // user can try again.
                this.Close(); 
            }
            catch (ArgumentException ex)
            {
                XtraMessageBox.Show(ex.Message, "Error de Contraseña", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (AuthenticationException ex)
            {
                XtraMessageBox.Show(ex.Message, "Error de Verificación", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Error Inesperado", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Flips the masking and then picks the icon from the new state: masked shows
        /// visibility-off, unmasked shows visibility.
        /// </summary>
        private void btnShowNewPassword_Click(object sender, EventArgs e)
        {
            teNewPassword.Properties.UseSystemPasswordChar = !teNewPassword.Properties.UseSystemPasswordChar;
            btnShowNewPassword.ImageOptions.SvgImage = teNewPassword.Properties.UseSystemPasswordChar ? Resources.security_visibilityoff : Resources.security_visibility;
        }

        private void btnShowConfirmPassword_Click(object sender, EventArgs e)
        {
            teConfirmPassword.Properties.UseSystemPasswordChar = !teConfirmPassword.Properties.UseSystemPasswordChar;
            btnShowConfirmPassword.ImageOptions.SvgImage = teConfirmPassword.Properties.UseSystemPasswordChar ? Resources.security_visibilityoff : Resources.security_visibility;
        }

        /// <summary>
        /// Runs when focus leaves the email field and repeats the checks from ValidateStep1. It
        /// never sets e.Cancel, so focus still moves even when the address is invalid.
        /// </summary>
        private void teMail_Validating(object sender, CancelEventArgs e)
        {
            var textEdit = sender as TextEdit;
            if (textEdit == null) return;

            string email = textEdit.Text.Trim();

            if (string.IsNullOrWhiteSpace(email))
            {
                textEdit.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
                textEdit.ErrorText = "El correo electrónico es requerido.";
                return;
            }

            try
            {
                var _ = new MailAddress(email);
                // A valid address clears any earlier error text.
                textEdit.ErrorText = "";
            }
            catch (FormatException)
            {
                textEdit.ErrorIconAlignment = ErrorIconAlignment.MiddleRight;
                textEdit.ErrorText = "El correo electrónico no es válido.";
            }
        }
    }
}
