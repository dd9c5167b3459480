/*
 * Shows frmLogin through LoginScreen inside Ui.Run: the seeded user logs in with no message shown,
 * while a wrong password, an inactive user and an empty password are each refused.
 */
using System.Windows.Forms;
using Pridetro.Tests.Support;
using Xunit;

namespace Pridetro.Tests.Start;

/// <summary>Job 2: frmLogin closes with OK for a valid login and shows ILoginUseCase's refusal otherwise.</summary>
public class LoginTests
{
    private const string Refused = "Correo electrónico o contraseña incorrectos.";

    [Fact]
    public void Seeded_user_logs_in()
    {
        Ui.Run(async () =>
        {
            var login = LoginScreen.Open();
            login.LogIn("admin@pridetro.local", "Admin123!");
            await Ui.Until(() => login.Form.DialogResult == DialogResult.OK);
            Assert.Empty(Ui.Messages);
        });
    }

    [Fact]
    public void Wrong_password_inactive_user_and_empty_fields_are_refused()
    {
        // The inactive user is inserted before Ui.Run, blocking on the task.
        var inactive = LoginScreen.NewUserAsync("Inactivo1!", isActive: false).GetAwaiter().GetResult();
        Ui.Run(async () =>
        {
            var login = LoginScreen.Open();

            login.LogIn("admin@pridetro.local", "Otra123!");
            // Each attempt waits for its own message before the next, so messages arrive in a
            // known order.
            await Ui.Until(() => Ui.Messages.Count == 1);
            login.LogIn(inactive, "Inactivo1!");
            await Ui.Until(() => Ui.Messages.Count == 2);
            login.LogIn("admin@pridetro.local", "");
            await Ui.Until(() => Ui.Messages.Count == 3);

            Assert.Equal(
                [("Iniciar sesión", Refused), ("Iniciar sesión", Refused), ("Iniciar sesión", "Captura tu correo electrónico y tu contraseña.")],
                Ui.Messages);
            // After the refusals the form has no result and stays visible.
            Assert.Equal(DialogResult.None, login.Form.DialogResult);
            Assert.True(login.Form.Visible);
        });
    }
}
