using System.Security.Authentication;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.EntityFrameworkCore;
using Pridetro.Domain.Entities;
using Pridetro.Domain.Interfaces;
using Pridetro.Domain.Interfaces.Services;
using Pridetro.Domain.Interfaces.UseCases.Users;
using Pridetro.Infrastructure;
using Pridetro.Tests.Support;
using Xunit;

namespace Pridetro.Tests.Backend;

public class UsersTests
{
    [Fact]
    public async Task Login_accepts_the_seeded_user_and_refuses_a_wrong_password()
    {
        var login = TestHost.Get<ILoginUseCase>();

        // These are the seeded admin's credentials.
        var user = await login.ExecuteAsync("admin@pridetro.local", "Admin123!");
        Assert.Equal("admin", user.Username);

        var refused = await Assert.ThrowsAsync<AuthenticationException>(() => login.ExecuteAsync("admin@pridetro.local", "wrong"));
        // The exact text is asserted, so rewording the message breaks this test.
        Assert.Equal("Correo electrónico o contraseña incorrectos.", refused.Message);
    }

    [Fact]
    public async Task Smtp_sender_delivers_over_starttls_to_the_stand_in()
    {
        // A unique address means the mailbox holds only this test's message.
        var to = TestHost.Unique("smtp") + "@pridetro.local";
        // The "ñ" checks that a non-ASCII subject survives sending.
        Assert.True(await TestHost.Get<ISmtpEmailSender>().SendEmailAsync(to, "Prueba ñ", "<p>Hola</p>"));
        var message = Assert.Single(Mailbox.For(to));
        Assert.Equal("Prueba ñ", message.Subject);
        Assert.Contains("<p>Hola</p>", message.Html);
    }

    /// <summary>
    /// Users have no use case that creates them, so the test inserts one of its own (the seeded
    /// admin keeps its password).
    /// </summary>
    private static async Task<int> NewUserAsync(string email)
    {
        // The password is hashed with the program's own hasher so that login can verify it later.
        var (hash, salt) = TestHost.Get<IPasswordHasher>().HashPassword("Anterior1!");
        // The username is the part of the address before '@'.
        var username = email.Split('@')[0];
        using var context = TestHost.Get<IDbContextFactory<AppDbContext>>().CreateDbContext();
        // The interpolated values are sent as SQL parameters, not spliced into the text.
        await context.Database.ExecuteSqlInterpolatedAsync(
            $"INSERT INTO users (name, email, username, password, password_salt) VALUES ('Usuario de prueba', {email}, {username}, {hash}, {salt})");
        return (await context.Users.SingleAsync(u => u.Email == email)).Id;
    }

    [Fact]
    public async Task Reset_password_accepts_the_mailed_code_once_and_refuses_an_expired_one()
    {
        var email = TestHost.Unique("reset") + "@pridetro.local";
        var userId = await NewUserAsync(email);
        var reset = TestHost.Get<IResetPasswordUseCase>();

        await TestHost.Get<IRequestPasswordResetUseCase>().ExecuteAsync(email, default);
        // The code is the six upper-case letters or digits inside the mail's strong tag.
        var code = Regex.Match(Assert.Single(Mailbox.For(email)).Html, "<strong[^>]*>([A-Z0-9]{6})</strong>").Groups[1].Value;
        await reset.ExecuteAsync(code, "Nueva123!", "Nueva123!");

        Assert.Equal(userId, (await TestHost.Get<ILoginUseCase>().ExecuteAsync(email, "Nueva123!")).Id);
        // A code already used is refused, even with a valid new password.
        var used = await Assert.ThrowsAsync<AuthenticationException>(() => reset.ExecuteAsync(code, "Otra123!", "Otra123!"));
        Assert.Equal("El código de restablecimiento ya ha sido utilizado.", used.Message);

        using (var uow = TestHost.Get<IUnitOfWorkFactory>().Create())
        {
            using var sha256 = SHA256.Create();
            // The token is stored as the Base64 SHA-256 of the code's UTF-8 bytes, in the shape
            // the reset use case looks up.
            var hash = Convert.ToBase64String(sha256.ComputeHash(Encoding.UTF8.GetBytes("VENCI0")));
            // The expiry is a minute in the past, so the token is stale from the moment it is
            // saved.
            await uow.PasswordResetTokens.AddAsync(new PasswordResetToken(userId, hash, DateTime.UtcNow.AddMinutes(-1)));
            await uow.SaveChangesAsync();
        }
        var expired = await Assert.ThrowsAsync<AuthenticationException>(() => reset.ExecuteAsync("VENCI0", "Otra123!", "Otra123!"));
        Assert.Equal("El código de restablecimiento ha expirado.", expired.Message);
        // An unknown code is refused too; only the exception type is checked.
        await Assert.ThrowsAsync<AuthenticationException>(() => reset.ExecuteAsync("NOEXIS", "Otra123!", "Otra123!"));
    }
}
