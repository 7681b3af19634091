using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace fentaNix
{
    /// <summary>
    /// AES Encryptor/Decryptor
    /// </summary>
    public sealed class TAESManager
    {
        /// <summary>
        /// Encrypt key
        /// </summary>
        private string Key;

        /// <summary>
        /// Inicilitaition vector.
        /// </summary>
        private string IV;

        /// <summary>
        /// Create AES Encryptor/Decryptor
        /// </summary>
        /// <param name="key">Encrypt key</param>
        /// <param name="iv">Initialization vector</param>
        public TAESManager(string key, string iv)
        {
            // Key and IV are kept as text, and each call builds a new AES instance from them.
            Key = key;
            IV = iv;
        }

        /// <summary>
        /// AES ecryption
        /// </summary>
        /// <param name="value">text to encrypt</param>
        /// <returns>Encrypted text</returns>
        public string Encrypt(string value)
        {
            byte[] Encrypted;
            string EncryptedString = "";
            using (AesCryptoServiceProvider AES = new AesCryptoServiceProvider())
            {
                AES.BlockSize = 128;
                AES.KeySize = 128;
                // The IV must encode to exactly 16 UTF-8 bytes, one AES block. The key must encode
                // to a valid AES key length of 16, 24 or 32 bytes. Non-ASCII characters take
                // several bytes each.
                AES.IV = Encoding.UTF8.GetBytes(IV);
                AES.Key = Encoding.UTF8.GetBytes(Key);
                AES.Mode = CipherMode.CBC;
                AES.Padding = PaddingMode.PKCS7;
                // Text is encrypted as UTF-16 bytes, and Decrypt must use the same encoding. For
                // example, "abc" is 6 bytes, padded to one 16-byte block.
                byte[] ClearBytes = Encoding.Unicode.GetBytes(value);
                using (ICryptoTransform crypto1 = AES.CreateEncryptor())
                {
                    Encrypted = crypto1.TransformFinalBlock(ClearBytes, 0, ClearBytes.Length);
                    // Base64 keeps the output ASCII, which ToHex and FromHex rely on.
                    EncryptedString = Convert.ToBase64String(Encrypted);
                }
            }
            return EncryptedString;
        }
        /// <summary>
        /// AES encryption + convert to hexadecimal format
        /// </summary>
        /// <param name="value">Text to encrypt</param>
        /// <returns>Encrypted string in Hexadecimal format</returns>
        public string EncryptToHex(string value)
        {
            // The hex digits encode the Base64 characters, not the raw cipher bytes: 16 cipher
            // bytes become 24 Base64 characters and 48 hex digits.
            string Cadena = Encrypt(value);            
            return ToHex(Cadena);
        }

        /// <summary>
        /// AES descyption
        /// </summary>
        /// <param name="text">Text to decrypt</param>
        /// <returns>Decrypted text</returns>
        public string Decrypt(string text)
        {
            byte[] Encrypted;
            string DescryptedString = "";
            using (AesCryptoServiceProvider AES = new AesCryptoServiceProvider())
            {
                AES.BlockSize = 128;
                AES.KeySize = 128;
                AES.IV = Encoding.UTF8.GetBytes(IV);
                AES.Key = Encoding.UTF8.GetBytes(Key);
                AES.Mode = CipherMode.CBC;
                AES.Padding = PaddingMode.PKCS7;

                // Invalid Base64 throws here. A wrong key or IV usually fails the PKCS7 padding
                // check below and throws.
                Encrypted = Convert.FromBase64String(text);
                using (ICryptoTransform crypto1 = AES.CreateDecryptor())
                {
                    byte[] ClearBytes = crypto1.TransformFinalBlock(Encrypted, 0, Encrypted.Length);
                    DescryptedString = Encoding.Unicode.GetString(ClearBytes);
                }
            }
            return DescryptedString;            
        }

        /// <summary>
        /// AES decryption + convert from hexadecimal format
        /// </summary>
        /// <param name="value">Encrypted text in hexadecimal format</param>
        /// <returns>Decrypted text</returns>
        public string DecryptFromHex(string value)
        {
            string Cadena = FromHex(value);            
            return Decrypt(Cadena);
        }

        /// <summary>
        /// Convert text to hexadecimal format
        /// </summary>
        /// <param name="value">Text in string format to convert</param>
        /// <returns>Converted text in hexadecimal format</returns>
        private string ToHex(string value)
        {
            byte[] stringbytes = Encoding.Default.GetBytes(value);
            // Each byte is written as two uppercase digits with no separator.
            return BitConverter.ToString(stringbytes).Replace("-", "");
        }

        /// <summary>
        /// Convert text from hexadecimal format
        /// </summary>
        /// <param name="value">Text in hexadecimal format to convert</param>
        /// <returns>Converted text in string format</returns>
        private string FromHex(string value)
        {
            string Result = "";
            // Input must have even length and contain only hex digits, otherwise Substring or
            // ToInt32 throws. Each byte becomes the char with that code, which matches ToHex only
            // for ASCII text such as Base64.
            for (int Pos = 0; Pos < value.Length; Pos += 2)
            {
                int i = Convert.ToInt32(value.Substring(Pos, 2), 16);
                Result += ((char)i).ToString();
            }
            return Result;
        }

    }//TAESManager class

}
