/*
 * Encrypts text with Rijndael in CBC mode with PKCS7 padding and returns it as Base64, decrypts
 * that form back, and hashes text with MD5 into hex. Both cipher methods derive their key from the
 * static passphrase and salt fields and take the IV from the iv field on every call, so changing
 * any of them leaves earlier ciphertext unreadable.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace Gestor
{
    public static class CryptoExt
    {
        #region Constantes

        static string cryptoKey = "<CRYPTO_KEY>";
        static string salt = "<CRYPTO_SALT>";
        static readonly string iv = "<CRYPTO_IV>";
            #endregion

        /// <summary>
        /// Criptografa uma string
        /// </summary>
        /// <param name="texto">Texto a ser criptografado</param>
        /// <returns>Texto criptografado</returns>
        public static string Encrypt(this string texto)
        {
            byte[] encryptedBytes = Encoding.UTF8.GetBytes(texto);

            var key = new Rfc2898DeriveBytes(cryptoKey, Encoding.UTF8.GetBytes(salt));
            // The 16 bytes give a 128-bit key, and Decrypt must request the same length from the
            // same derivation for the keys to match.
            byte[] secretKey = key.GetBytes(16);

            var cipher = new RijndaelManaged();
            cipher.Mode = CipherMode.CBC;
            cipher.Padding = PaddingMode.PKCS7;

            // The IV is the UTF-8 bytes of the iv field, and Rijndael's default 128-bit block
            // needs exactly 16 of them or this call throws.
            ICryptoTransform encryptTransform = cipher.CreateEncryptor(secretKey, Encoding.UTF8.GetBytes(iv));

            using (var memoryStream = new MemoryStream())
            {
                using (var cryptoStream = new CryptoStream(memoryStream, encryptTransform, CryptoStreamMode.Write))
                {
                    cryptoStream.Write(encryptedBytes, 0, encryptedBytes.Length);
                    // FlushFinalBlock writes the padded last block before the buffer is read, or
                    // the output would lack its final block.
                    cryptoStream.FlushFinalBlock();
                    return Convert.ToBase64String(memoryStream.ToArray());
                }
            }
        }

        /// <summary>
        /// Descriptografa um texto criptografado
        /// </summary>
        /// <param name="texto">Texto criptografado a ser descriptografado</param>
        /// <returns>Texto sem criptografia</returns>
        public static string Decrypt(this string texto)
        {
            // Text that is not valid Base64 throws FormatException here.
            byte[] encryptedBytes = Convert.FromBase64String(texto);

            var key = new Rfc2898DeriveBytes(cryptoKey, Encoding.UTF8.GetBytes(salt));
            byte[] secretKey = key.GetBytes(16);

            var cipher = new RijndaelManaged();
            cipher.Mode = CipherMode.CBC;
            cipher.Padding = PaddingMode.PKCS7;

            ICryptoTransform decryptTransform = cipher.CreateDecryptor(secretKey, Encoding.UTF8.GetBytes(iv));

            MemoryStream memoryStream = new MemoryStream(encryptedBytes);
            CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptTransform, CryptoStreamMode.Read);
            // Plaintext is never longer than its padded ciphertext, so a buffer of the
            // ciphertext's length is enough.
            byte[] decryptedBytes = new Byte[encryptedBytes.Length];

            int decryptedCount = cryptoStream.Read(decryptedBytes, 0, decryptedBytes.Length);

            memoryStream.Close();
            cryptoStream.Close();

            // Only the bytes counted by Read are decoded, so unused buffer space is left out.
            return Encoding.UTF8.GetString(decryptedBytes, 0, decryptedCount).TrimEnd('\0');
        }

        /// <summary>
        /// O hash MD5 do texto (UTF-8) em hexadecimal minúsculo, com que a senha é conferida.
        /// </summary>
        public static string GetMd5Hash(this string texto)
        {
            using (var md5 = MD5.Create())
            {
                var sb = new StringBuilder();
                // Each hash byte becomes two lowercase hex digits, so the 16-byte digest always
                // yields 32 characters.
                foreach (var b in md5.ComputeHash(Encoding.UTF8.GetBytes(texto)))
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }
}
