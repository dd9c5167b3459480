/*
 * Derives and checks password hashes with PBKDF2 over SHA-256, keeping hash and salt as separate
 * Base64 strings.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Pridetro.Infrastructure.Services;

    internal class PasswordHasher : Domain.Interfaces.Services.IPasswordHasher
    {
        private static readonly HashAlgorithmName _hashAlgorithm = HashAlgorithmName.SHA256;
        private const int SaltSize = 16; // 128 bits
        private const int KeySize = 32;  // 256 bits
        private const int Iterations = 10000;

        /// <summary>
        /// A fresh 16-byte random salt per call makes the same password hash differently each time;
        /// the output is 44 Base64 characters for the 32-byte hash and 24 for the salt.
        /// </summary>
        public (string Hash, string Salt) HashPassword(string password)
        {
            byte[] salt = RandomNumberGenerator.GetBytes(SaltSize);
            
            byte[] hash = Rfc2898DeriveBytes.Pbkdf2(
                password,
                salt,
                Iterations,
                _hashAlgorithm,
                KeySize);

            return (Convert.ToBase64String(hash), Convert.ToBase64String(salt));
        }

        public bool VerifyPassword(string password, string hash, string salt)
        {
            byte[] saltBytes = Convert.FromBase64String(salt);
            byte[] hashBytes = Convert.FromBase64String(hash);

            // Re-derives with the stored salt and the same constants, so changing any constant
            // makes existing hashes fail to verify; FixedTimeEquals compares without timing that
            // depends on content.
            byte[] hashToCompare = Rfc2898DeriveBytes.Pbkdf2(password, saltBytes, Iterations, _hashAlgorithm, KeySize);

            return CryptographicOperations.FixedTimeEquals(hashToCompare, hashBytes);
        }
    }
