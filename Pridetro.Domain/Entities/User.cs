using Pridetro.Domain.Helpers;

namespace Pridetro.Domain.Entities;

/// <summary>
/// A user who logs in by e-mail; Password holds the hash, never the plain text.
/// </summary>
public class User
{
    public int Id { get; private set; }

    public string Name { get; private set; }
    public string Email { get; private set; }
    public string Username { get; private set; }
    public string Password { get; private set; }
    public string PasswordSalt { get; private set; }
    public bool IsActive { get; private set; }

    public DateTime? CreatedAt { get; private set; }
    public DateTime? UpdatedAt { get; private set; }

    // Navigation property
    public ICollection<PasswordResetToken> PasswordResetTokens { get; private set; } = new List<PasswordResetToken>();

    /// <summary>
    /// For materialization; the text fields are filled afterwards.
    /// </summary>
    private User()
    {
        Name = null!;
        Email = null!;
        Username = null!;
        Password = null!;
        PasswordSalt = null!;
    }

    public void SetPassword(string passwordHash, string passwordSalt)
    {
        Password = passwordHash;
        PasswordSalt = passwordSalt;
        UpdatedAt = TimeZoneHelper.GetCurrentMexicoCityTimeAsUtc();
    }
}
