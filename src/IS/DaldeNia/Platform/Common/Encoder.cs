/*
 * Turns strings into Base64 DES ciphertext and back. Both methods use the same fixed Key and IV,
 * so only text produced by DESEncrypt decrypts correctly. Each call creates and disposes its own
 * provider and streams, and no state is kept between calls.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace IS.DaldeNia.Platform.Common
{
    /// <summary>
    /// Шифрование строк (DES) для хранения паролей
    /// </summary>
    public static class Encoder
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("NsiKey01");
        private static readonly byte[] IV = Encoding.ASCII.GetBytes("NsiIV001");

        /// <summary>
        /// Шифрует строку, результат - Base64
        /// </summary>
        public static string DESEncrypt(string text)
        {
            using (var des = new DESCryptoServiceProvider())
            using (var stream = new MemoryStream())
            {
                // The CryptoStream must be disposed before stream.ToArray is read, because
                // disposing it writes the final padded block. MemoryStream.ToArray still works
                // after that disposal closes the stream.
                using (var crypto = new CryptoStream(stream, des.CreateEncryptor(Key, IV), CryptoStreamMode.Write))
                {
                    // A null text throws ArgumentNullException here.
                    var bytes = Encoding.UTF8.GetBytes(text);
                    crypto.Write(bytes, 0, bytes.Length);
                }
                return Convert.ToBase64String(stream.ToArray());
            }
        }

        /// <summary>
        /// Расшифровывает строку, зашифрованную DESEncrypt
        /// </summary>
        public static string DESDecrypt(string text)
        {
            using (var des = new DESCryptoServiceProvider())
            using (var stream = new MemoryStream())
            {
                using (var crypto = new CryptoStream(stream, des.CreateDecryptor(Key, IV), CryptoStreamMode.Write))
                {
                    // Input that is not valid Base64 throws FormatException here. Bad ciphertext
                    // fails with CryptographicException when the block is disposed.
                    var bytes = Convert.FromBase64String(text);
                    crypto.Write(bytes, 0, bytes.Length);
                }
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }
}
