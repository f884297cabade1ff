/*
 * Turns strings into Base64 ciphertext and back with AES-256 in CBC mode with PKCS7 padding,
 * taking both key and IV from the password through PBKDF2. Decrypt also checks the recovered text
 * against a Base64 MD5 digest made by GenerateMac and returns null when they differ. Both
 * byte-level helpers derive identical key material, so the same plaintext and password always give
 * the same ciphertext.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Lanretor.DeviceLink.Server.Cryptography
{
    public static class CipherHelper
    {
        public static string Encrypt(string input, string password)
        {
            byte[] bytesToBeEncrypted = Encoding.UTF8.GetBytes(input);
            byte[] passwordBytes = Encoding.UTF8.GetBytes(password);

            byte[] bytesEncrypted = Encrypt(bytesToBeEncrypted, passwordBytes);

            return Convert.ToBase64String(bytesEncrypted);
        }

        static byte[] Encrypt(byte[] bytesToBeEncrypted, byte[] passwordBytes)
        {
            byte[] encryptedBytes;

            // Set your salt here, change it to meet your flavor:
            // The salt bytes must be at least 8 bytes.
            byte[] saltBytes = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };

            using (MemoryStream ms = new MemoryStream())
            {
                using (Aes AES = Aes.Create())
                {
                    AES.Padding = PaddingMode.PKCS7;
                    AES.KeySize = 256;
                    AES.BlockSize = 128;
                    AES.Mode = CipherMode.CBC;

                    // 48 bytes are derived with 1000 SHA1 iterations: bytes 0 to 31 become the
                    // 256-bit key and bytes 32 to 47 the 128-bit IV, one AES block. Decrypt must
                    // repeat these values exactly to reverse it.
                    byte[] keyIv = Rfc2898DeriveBytes.Pbkdf2(passwordBytes, saltBytes, 1000, HashAlgorithmName.SHA1, 48);
                    AES.Key = keyIv[..32];
                    AES.IV = keyIv[32..48];

                    // The final padded block is written only when the CryptoStream is disposed, so
                    // ms.ToArray must run after this using block. A 5-byte input gives 16 bytes of
                    // ciphertext, and a 16-byte input gives 32 bytes.
                    using (var cs = new CryptoStream(ms, AES.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(bytesToBeEncrypted, 0, bytesToBeEncrypted.Length);
                    }
                    encryptedBytes = ms.ToArray();
                }
            }

            return encryptedBytes;
        }

        /// <summary>
        /// Non-Base64 input throws FormatException. A wrong password usually fails the padding
        /// check and throws instead of returning null, so null means the decryption succeeded but
        /// the digest did not match.
        /// </summary>
        public static string? Decrypt(string input, string password, string mac)
        {
            byte[] bytesToBeDecrypted = Convert.FromBase64String(input);
            byte[] passwordBytes = Encoding.UTF8.GetBytes(password);

            byte[] bytesDecrypted = Decrypt(bytesToBeDecrypted, passwordBytes);

            string result = Encoding.UTF8.GetString(bytesDecrypted);

            // Check if decrypted result matches the  Message Authentication Code (MAC)
            if (GenerateMac(result) == mac)
            {
                return result;
            }

            return null;
        }

        static byte[] Decrypt(byte[] bytesToBeDecrypted, byte[] passwordBytes)
        {
            byte[] decryptedBytes; // Declare a byte array to store the decrypted data.

            // Set your salt here, change it to meet your flavor:
            // The salt bytes must be at least 8 bytes.
            byte[] saltBytes = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };

            using (MemoryStream ms = new MemoryStream())
            {
                // Create a new instance of Aes to perform string decryption.
                using (Aes AES = Aes.Create())
                {
                    AES.Padding = PaddingMode.PKCS7;
                    AES.KeySize = 256;
                    AES.BlockSize = 128;
                    AES.Mode = CipherMode.CBC;

                    byte[] keyIv = Rfc2898DeriveBytes.Pbkdf2(passwordBytes, saltBytes, 1000, HashAlgorithmName.SHA1, 48);
                    AES.Key = keyIv[..32];
                    AES.IV = keyIv[32..48];

                    using (var cs = new CryptoStream(ms, AES.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(bytesToBeDecrypted, 0, bytesToBeDecrypted.Length);
                    }
                    decryptedBytes = ms.ToArray();
                }
            }

            return decryptedBytes;
        }

        /// <summary>
        /// MD5 yields 16 bytes, so the result is always a 24-character Base64 string ending in
        /// "==".
        /// </summary>
        public static string GenerateMac(string input)
        {
            byte[] inputBuffer = Encoding.UTF8.GetBytes(input);

            using (MD5 md5 = MD5.Create())
            {
                byte[] hashBytes = md5.ComputeHash(inputBuffer);

                return Convert.ToBase64String(hashBytes);
            }
        }
    }
}
