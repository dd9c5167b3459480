using System.Security.Authentication;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Domain.Interfaces.UseCases.Users;
using Pridetro.Tests.Support;
using Xunit;

namespace Pridetro.Tests.Backend;

public class UsersTests
{
    [Fact]
    public async Task Login_accepts_the_seeded_user_and_refuses_a_wrong_password()
    {
        var login = TestHost.Get<ILoginUseCase>();

        var user = await login.ExecuteAsync("admin@pridetro.local", "Admin123!");
        Assert.Equal("admin", user.Username);

        var refused = await Assert.ThrowsAsync<AuthenticationException>(() => login.ExecuteAsync("admin@pridetro.local", "wrong"));
        Assert.Equal("Correo electrónico o contraseña incorrectos.", refused.Message);
    }

    [Fact]
    public async Task Smtp_sender_delivers_over_starttls_to_the_stand_in()
    {
        var to = TestHost.Unique("smtp") + "@pridetro.local";
        Assert.True(await TestHost.Get<ISmtpEmailSender>().SendEmailAsync(to, "Prueba ñ", "<p>Hola</p>"));
        var message = Assert.Single(Mailbox.For(to));
        Assert.Equal("Prueba ñ", message.Subject);
        Assert.Contains("<p>Hola</p>", message.Html);
    }
}
