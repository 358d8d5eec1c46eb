/*
 * Encrypts and decrypts strings with AES-128 in CBC mode plus an HMAC-SHA256 tag, both keyed from
 * a passphrase through PBKDF2 with SHA-256, 100000 iterations and a random 16-byte salt. Encrypt
 * emits Base64 of the salt (16 bytes), IV (16 bytes), ciphertext and tag (32 bytes). Decrypt
 * splits the same layout, checks the tag over everything before it, and only then decrypts.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace PeldeRo.Libs
{
    public class MD5Crypto
    {
        string hash = "REPLACE_WITH_SECRET_KEY"; 
        const int Iterations = 100000;

        public MD5Crypto() { }

        public MD5Crypto(string key)
        {
            hash = key;
        }
        public string Decrypt(string inData)
        {
            byte[] data = Convert.FromBase64String(inData);
            using (var derive = new Rfc2898DeriveBytes(hash, data.Take(16).ToArray(), Iterations, HashAlgorithmName.SHA256))
            {
                // The first 16 derived bytes are the AES key and the next 16 are the HMAC key;
                // Encrypt draws them in the same order, so swapping either one breaks decryption.
                var aesKey = derive.GetBytes(16);
                using (var mac = new HMACSHA256(derive.GetBytes(16)))
                using (var transform = new AesCryptoServiceProvider()
                {
                    Key = aesKey,
                    IV = data.Skip(16).Take(16).ToArray(),
                    Mode = CipherMode.CBC,
                    Padding = PaddingMode.PKCS7
                })
                {
                    if (!PasswordHasher.FixedTimeEquals(mac.ComputeHash(data, 0, data.Length - 32), data.Skip(data.Length - 32).ToArray()))
                        throw new CryptographicException("The text was changed or encrypted with another key.");
                    var decrypt = transform.CreateDecryptor();
                    // The ciphertext sits between the 32 header bytes and the 32-byte tag; for
                    // example, a 96-byte blob holds 32 bytes of ciphertext at offset 32.
                    var result = decrypt.TransformFinalBlock(data, 32, data.Length - 64);
                    return Encoding.UTF8.GetString(result);
                }
            }           
        }

        public string Encrypt(string inData)
        {
            byte[] data = Encoding.UTF8.GetBytes(inData);
            var salt = new byte[16];
            using (var random = RandomNumberGenerator.Create())
                random.GetBytes(salt);
            using (var derive = new Rfc2898DeriveBytes(hash, salt, Iterations, HashAlgorithmName.SHA256))
            {
                var aesKey = derive.GetBytes(16);
                using (var mac = new HMACSHA256(derive.GetBytes(16)))
                using (var transform = new AesCryptoServiceProvider()
                {
                    Key = aesKey,
                    Mode = CipherMode.CBC,
                    Padding = PaddingMode.PKCS7
                })
                {
                    var encrypt = transform.CreateEncryptor();
                    // The provider creates a random IV when none is set; it is stored after the
                    // salt so Decrypt can read it back.
                    var result = salt.Concat(transform.IV).Concat(encrypt.TransformFinalBlock(data, 0, data.Length)).ToArray();
                    result = result.Concat(mac.ComputeHash(result)).ToArray();
                    return Convert.ToBase64String(result, 0, result.Length);
                }
            }
        }


    }
}
