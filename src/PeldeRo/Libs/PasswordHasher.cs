/*
 * Hashes passwords with PBKDF2 (SHA-256, 100,000 iterations) and a fresh 16-byte random salt, and
 * stores them as "salt:hash" in Base64. Verify re-derives the key from the stored salt and
 * compares the byte arrays without exiting early.
 */
using System;
using System.Security.Cryptography;

namespace PeldeRo.Libs
{
    public static class PasswordHasher
    {
        const int Iterations = 100000;

        public static string Hash(string password)
        {
            var salt = new byte[16];
            using (var random = RandomNumberGenerator.Create())
                random.GetBytes(salt);
            return Convert.ToBase64String(salt) + ":" + Convert.ToBase64String(Derive(password, salt));
        }

        public static bool Verify(string password, string stored)
        {
            var parts = stored.Split(':');
            // A stored value without exactly one colon returns false, and malformed Base64 makes
            // FromBase64String throw.
            return parts.Length == 2 && FixedTimeEquals(Convert.FromBase64String(parts[1]), Derive(password, Convert.FromBase64String(parts[0])));
        }

        public static bool FixedTimeEquals(byte[] left, byte[] right)
        {
            // Unequal lengths leave difference nonzero, and the loop never stops at the first
            // differing byte.
            var difference = left.Length ^ right.Length;
            for (int i = 0; i < Math.Min(left.Length, right.Length); i++)
                difference |= left[i] ^ right[i];
            return difference == 0;
        }

        static byte[] Derive(string password, byte[] salt)
        {
            using (var derive = new Rfc2898DeriveBytes(password, salt, Iterations, HashAlgorithmName.SHA256))
                return derive.GetBytes(32);
        }
    }
}
