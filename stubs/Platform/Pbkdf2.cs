// Stand-in for Rfc2898DeriveBytes.Pbkdf2 (added after net48), on net48's Rfc2898DeriveBytes.
namespace System.Security.Cryptography;

internal static class Rfc2898DeriveBytesMembers
{
    extension(Rfc2898DeriveBytes)
    {
        public static byte[] Pbkdf2(string password, byte[] salt, int iterations, HashAlgorithmName hashAlgorithm, int outputLength)
        {
            using var derive = new Rfc2898DeriveBytes(password, salt, iterations, hashAlgorithm);
            return derive.GetBytes(outputLength);
        }
    }
}
