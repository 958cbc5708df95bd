using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using CymeZa.Common.Enum;

namespace CymeZa.Common.Util
{
    /// <summary>
    /// Encrypts the values the application hands out (household and individual codes, passwords,
    /// link parameters...). Each EncryptionValueType gets its own initialisation vector, so a value
    /// encrypted as one type cannot be read back as another. The result is URL safe.
    /// </summary>
    public static class EncryptionUtil
    {
        /// <summary>
        /// The key must be 16, 24 or 32 bytes for Rijndael. Changing it leaves every value already
        /// handed out undecryptable.
        /// </summary>
        private static readonly byte[] _key = Encoding.UTF8.GetBytes("PLACEHOLDER_KEY!");

        public static string EncryptValue(string value, EncryptionValueType valueType)
        {
            byte[] valueBytes = Encoding.UTF8.GetBytes(value);
            using (Rijndael rijndael = CreateAlgorithm(valueType))
            using (ICryptoTransform encryptor = rijndael.CreateEncryptor())
            {
                byte[] encrypted = encryptor.TransformFinalBlock(valueBytes, 0, valueBytes.Length);
                // Made URL safe by dropping '=' and mapping '+' to '-' and '/' to '_'. A 5-byte
                // value pads to one 16-byte block, giving 24 Base64 characters cut to 22.
                return Convert.ToBase64String(encrypted).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            }
        }

        public static string DecryptValue(string value, EncryptionValueType valueType)
        {
            string base64 = value.Replace('-', '+').Replace('_', '/');
            // Restores the padding: 22 characters gain 2 '='. A length of 24 gains 0, because the
            // outer % 4 turns 4 into 0.
            base64 = base64.PadRight(base64.Length + (4 - base64.Length % 4) % 4, '=');
            byte[] encrypted = Convert.FromBase64String(base64);
            using (Rijndael rijndael = CreateAlgorithm(valueType))
            using (ICryptoTransform decryptor = rijndael.CreateDecryptor())
            {
                // Decrypt with the same EncryptionValueType used to encrypt.
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(encrypted, 0, encrypted.Length));
            }
        }

        private static Rijndael CreateAlgorithm(EncryptionValueType valueType)
        {
            Rijndael rijndael = Rijndael.Create();
            rijndael.Key = _key;
            using (MD5 md5 = MD5.Create())
            {
                // The IV is the 16-byte MD5 of the member's name. Renaming a member changes its IV
                // and strands values already issued. The same value and type always give the same
                // output.
                rijndael.IV = md5.ComputeHash(Encoding.UTF8.GetBytes(valueType.ToString()));
            }
            return rijndael;
        }
    }
}
