/*
 * Encrypts and decrypts strings with AES-128 in CBC mode with PKCS7 padding, turning the key and
 * IV strings into bytes as UTF-8. Plain text goes in as UTF-16 bytes and the ciphertext comes out
 * as Base64. The hex methods add one more layer: EncryptToHex turns the Base64 characters into
 * hex, and DecryptFromHex turns each hex pair back into a character before Base64 decoding. Both
 * ends must use the same key and IV.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace fentaNix
{
    public sealed class TAESManager
    {
        private String Key;
        private String IV;

        public TAESManager( String key, String iv ) {
            Key = key;
            IV  = iv;
        }
        public String Encrypt( String value ) {
            String result = "";
            using ( AesCryptoServiceProvider aesProvider = new AesCryptoServiceProvider() ) {
                aesProvider.BlockSize = 128;
                aesProvider.KeySize = 128;
                // The IV must come to 16 bytes and the key to a valid AES key length; otherwise
                // the setter throws.
                aesProvider.IV  = Encoding.UTF8.GetBytes( IV );
                aesProvider.Key = Encoding.UTF8.GetBytes( Key );
                aesProvider.Mode      = CipherMode.CBC;
                aesProvider.Padding   = PaddingMode.PKCS7;
                // Encoding.Unicode is UTF-16, so "ab" becomes 4 bytes. Decrypt must decode with
                // the same encoding to get the text back.
                Byte[] plainByte = Encoding.Unicode.GetBytes( value );
                using ( ICryptoTransform cryptoTransform = aesProvider.CreateEncryptor() ) {
                    result = Convert.ToBase64String( cryptoTransform.TransformFinalBlock( plainByte, 0, plainByte.Length ) );
                }
            }
            return result;
        }
        public String EncryptToHex( String value ) {
            String encrypted = Encrypt( value );
            return ToHex( encrypted );
        }
        public String Decrypt( String text ) {
            String result = "";
            using ( AesCryptoServiceProvider aesProvider = new AesCryptoServiceProvider() ) {
                aesProvider.BlockSize = 128;
                aesProvider.KeySize = 128;
                aesProvider.IV      = Encoding.UTF8.GetBytes( IV );
                aesProvider.Key     = Encoding.UTF8.GetBytes( Key );
                aesProvider.Mode    = CipherMode.CBC;
                aesProvider.Padding = PaddingMode.PKCS7;
                Byte[] plainByte = Convert.FromBase64String( text );
                using ( ICryptoTransform cryptoTransform = aesProvider.CreateDecryptor() ) {
                    Byte[] cipherText = cryptoTransform.TransformFinalBlock( plainByte, 0, plainByte.Length );
                    result = Encoding.Unicode.GetString( cipherText );
                }
            }
            return result;
        }
        public String DecryptFromHex( String value ) {
            String encrypted = FromHex( value );
            return Decrypt( encrypted );
        }
        private String ToHex( String value ) {
            // Base64 output is ASCII, so each character becomes one byte and two hex digits. For
            // example, "QQ==" becomes "51513D3D".
            return BitConverter.ToString( Encoding.Default.GetBytes( value ) ).Replace( "-", "" );
        }
        private String FromHex( String value ) {
            String result = "";
            // Reads two hex digits at a time and turns each pair into one character, which
            // reverses ToHex for ASCII text. An odd length makes Substring throw on the last pair.
            for ( Int32 i = 0; i < value.Length; i += 2 ) {
                Int32 N = Convert.ToInt32( value.Substring( i, 2 ), 16 );
                result += Char.ConvertFromUtf32( N );
            }
            return result;
        }
    }
}
