/*
 * Hashes a password into a hash and salt pair, and verifies a password against both values.
 */
namespace Pridetro.Domain.Interfaces.Services;

public interface IPasswordHasher
{
    (string Hash, string Salt) HashPassword(string password);
    bool VerifyPassword(string password, string hash, string salt);
}
