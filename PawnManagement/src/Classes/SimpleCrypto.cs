/*
 * Encrypts and decrypts strings with AES-256 in CBC mode, using a key and IV derived once from a
 * constant secret and exchanging ciphertext as Base64.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace PawnManagement.Classes
{
    internal static class SimpleCrypto
    {
        // You can make this secret more secure
        private const string SECRET = "CHANGE_THIS_SECRET";

        // Derive a 256-bit key from the secret
        private static readonly byte[] Key;
        private static readonly byte[] IV;

        /// <summary>
        /// SHA-256 yields exactly 32 bytes, so Key is the whole hash and IV is its first 16 bytes;
        /// both stay the same for the whole process and across runs.
        /// </summary>
        static SimpleCrypto()
        {
            using (var sha256 = SHA256.Create())
            {
                var hash = sha256.ComputeHash(Encoding.UTF8.GetBytes(SECRET));
                Key = hash.Take(32).ToArray(); // AES-256
                IV = hash.Take(16).ToArray();  // AES IV
            }
        }

        // Encrypt returns a Base64 string
        public static string Encrypt(string plainText)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = Key;
                aes.IV = IV;
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;

                byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);
                // PKCS7 pads to a whole 16-byte block: a 5-byte input yields 16 cipher bytes and
                // 24 Base64 characters, and a 16-byte input yields 32 bytes.
                byte[] encryptedBytes = aes.CreateEncryptor().TransformFinalBlock(plainBytes, 0, plainBytes.Length);

                return Convert.ToBase64String(encryptedBytes);
            }
        }

        // Decrypt expects a Base64 encoded string
        public static string Decrypt(string cipherText)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = Key;
                aes.IV = IV;
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;

                byte[] cipherBytes = Convert.FromBase64String(cipherText);
                // Text not produced by Encrypt with this Key and IV usually fails the padding
                // check and throws CryptographicException; input that is not Base64 has already
                // thrown FormatException on the line above.
                byte[] decryptedBytes = aes.CreateDecryptor().TransformFinalBlock(cipherBytes, 0, cipherBytes.Length);

                return Encoding.UTF8.GetString(decryptedBytes);
            }
        }
    }
}
