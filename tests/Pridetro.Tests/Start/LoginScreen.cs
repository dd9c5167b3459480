using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Infrastructure;
using Pridetro.Tests.Support;
using static Pridetro.Tests.Support.Screen;
using Pridetro.WinForms.Auth;

namespace Pridetro.Tests.Start;

/// <summary>
/// The login window as Program.Main shows it, driven through its controls, and users of a test's
/// own (no use case creates users, so they are inserted through AppDbContext with the program's
/// IPasswordHasher).
/// </summary>
internal sealed class LoginScreen
{
    private LoginScreen(frmLogin form) => Form = form;

    public frmLogin Form { get; }

    public static LoginScreen Open()
    {
        var form = TestHost.Get<frmLogin>();
        form.Show();
        return new LoginScreen(form);
    }

    public void LogIn(string email, string password)
    {
        Find<TextEdit>(Form, "teEmail").EditValue = email;
        Find<TextEdit>(Form, "tePassword").EditValue = password;
        Find<SimpleButton>(Form, "btnLogin").PerformClick();
    }

    public static async Task<string> NewUserAsync(string password, bool isActive = true)
    {
        var username = TestHost.Unique("usuario");
        var email = username + "@pridetro.local";
        var (hash, salt) = TestHost.Get<IPasswordHasher>().HashPassword(password);
        using var context = TestHost.Get<IDbContextFactory<AppDbContext>>().CreateDbContext();
        await context.Database.ExecuteSqlInterpolatedAsync(
            $"INSERT INTO users (name, email, username, password, password_salt, is_active) VALUES ('Usuario de prueba', {email}, {username}, {hash}, {salt}, {isActive})");
        return email;
    }
}
