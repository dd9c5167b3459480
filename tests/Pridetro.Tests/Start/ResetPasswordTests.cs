using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using Pridetro.Tests.Support;
using Pridetro.WinForms.Auth;
using Xunit;
using static Pridetro.Tests.Start.LoginScreen;
using static Pridetro.Tests.Support.Screen;

namespace Pridetro.Tests.Start;

/// <summary>
/// Job 3: "¿Olvidaste tu contraseña?" opens frmResetPassword; step 1 mails a code, step 2 sets the
/// new password with it, and the same login window, which already refused this user once, then
/// accepts the new password and refuses the old one.
/// </summary>
public class ResetPasswordTests
{
    [Fact]
    public void Mailed_code_resets_the_password_in_two_steps()
    {
        var email = NewUserAsync("Anterior1!").GetAwaiter().GetResult();
        Ui.Run(async () =>
        {
            var login = Open();
            login.LogIn(email, "Equivocada1!");
            await Ui.Until(() => Ui.Messages.Count == 1);
            var link = Find<LinkLabel>(login.Form, "lnkForgotPassword");
            // The link opens the form modally, so it is clicked from the message loop.
            login.Form.BeginInvoke(new Action(() => typeof(LinkLabel)
                .GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance)!
                .Invoke(link, [new LinkLabelLinkClickedEventArgs(link.Links[0])])));
            await Ui.Until(() => System.Windows.Forms.Application.OpenForms.OfType<frmResetPassword>().Any(f => f.Visible));
            var reset = System.Windows.Forms.Application.OpenForms.OfType<frmResetPassword>().Single();
            var frame = Find<NavigationFrame>(reset, "navigationFrame1");

            // Step 1: a malformed address is marked; the user's own address mails the code.
            Find<TextEdit>(reset, "teMail").EditValue = "no-es-un-correo";
            Find<SimpleButton>(reset, "btnSendMail").PerformClick();
            Assert.Equal("El formato del correo electrónico no es válido.", Find<TextEdit>(reset, "teMail").ErrorText);
            Find<TextEdit>(reset, "teMail").EditValue = email;
            Find<SimpleButton>(reset, "btnSendMail").PerformClick();
            await Ui.Until(() => frame.SelectedPage == Find<NavigationPage>(reset, "navigationPage2"));
            Assert.Equal(("Información", "Recibirás vía correo electrónico un código de restablecimiento en breve."), Ui.Messages.Last());
            var code = Regex.Match(Assert.Single(Mailbox.For(email)).Html, "<strong[^>]*>([A-Z0-9]{6})</strong>").Groups[1].Value;

            // Step 2: a wrong code and a confirmation that differs are refused, then the code works.
            Find<TextEdit>(reset, "teToken").EditValue = code == "ZZZZZZ" ? "YYYYYY" : "ZZZZZZ";
            Find<TextEdit>(reset, "teNewPassword").EditValue = "Nueva123!";
            Find<TextEdit>(reset, "teConfirmPassword").EditValue = "Nueva123!";
            Find<SimpleButton>(reset, "btnSave").PerformClick();
            await Ui.Until(() => Ui.Messages.Last().Text == "El código de restablecimiento es inválido.");
            Find<TextEdit>(reset, "teToken").EditValue = code;
            Find<TextEdit>(reset, "teConfirmPassword").EditValue = "Nueva124!";
            Find<SimpleButton>(reset, "btnSave").PerformClick();
            Assert.Equal("Las contraseñas no coinciden.", Find<TextEdit>(reset, "teConfirmPassword").ErrorText);
            Find<TextEdit>(reset, "teConfirmPassword").EditValue = "Nueva123!";
            Find<SimpleButton>(reset, "btnSave").PerformClick();
            await Ui.Until(() => reset.IsDisposed);
            Assert.Equal("Éxito", Ui.Messages.Last().Caption);

            login.LogIn(email, "Anterior1!");
            await Ui.Until(() => Ui.Messages.Last().Text == "Correo electrónico o contraseña incorrectos.");
            login.LogIn(email, "Nueva123!");
            await Ui.Until(() => login.Form.DialogResult == DialogResult.OK);
        });
    }
}
