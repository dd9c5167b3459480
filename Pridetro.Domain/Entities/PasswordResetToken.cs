namespace Pridetro.Domain.Entities;

/// <summary>
/// A one-time password reset code, stored as its hash; ExpiryDate is UTC.
/// </summary>
public class PasswordResetToken
{
    public int Id { get; private set; }

    public int UserId { get; private set; }
    public string TokenHash { get; private set; }
    public DateTime ExpiryDate { get; private set; }
    public bool IsUsed { get; private set; }

    public DateTime? CreatedAt { get; private set; }

    // Navigation property
    public User? User { get; private set; }

    /// <summary>
    /// For materialization; TokenHash is filled afterwards.
    /// </summary>
    private PasswordResetToken()
    {
        TokenHash = null!;
    }

    public PasswordResetToken(int userId, string tokenHash, DateTime expiryDate)
    {
        UserId = userId;
        TokenHash = tokenHash;
        ExpiryDate = expiryDate;
    }

    public void MarkAsUsed()
    {
        IsUsed = true;
    }
}
