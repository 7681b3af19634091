/*
 * Keeps a list of parameters as comma-separated text, encrypted into a single file. Read loads the
 * whole file, strips line breaks, decrypts the hex text through TAESManager with the stored key
 * and IV, and splits the result on commas. Write encrypts a given string and replaces the file
 * contents. GetParameter gives subclasses indexed access to the list from the last Read.
 */
using System;
using System.IO;

namespace fentaNix
{
    public class TAESEncryptedFile
    {
        private String   FileName;
        private String   Key;
        private String   IV;
        private String[] Parameters;

        public TAESEncryptedFile( String filename, String key, String iv ) {
            FileName   = filename;
            Key        = key;
            IV         = iv;
            Parameters = null;
        }
        public virtual void Read() {
            try {
                using ( StreamReader sr = new StreamReader( FileName ) ) {
                    String encrypted_text = sr.ReadToEnd();
                    // Write uses WriteLine, which adds a line break after the hex text, so line
                    // breaks are removed before the text is decoded.
                    encrypted_text = encrypted_text.Replace( "\n", "" );
                    encrypted_text = encrypted_text.Replace( "\r", "" );
                    String text = new TAESManager( Key, IV ).DecryptFromHex( encrypted_text );
                    Parameters = text.Split( ',' );
                }
            }
            catch {
                // Any failure, such as a missing file, a wrong key or bad hex, leaves Parameters
                // null, and every later GetParameter call then returns "".
                Parameters = null;
            }
        }
        protected virtual void Write( String text ) {
            using ( StreamWriter sr = new StreamWriter( FileName ) ) {
                sr.WriteLine( new TAESManager( Key, IV ).EncryptToHex( text ) );
            }
        }
        protected String GetParameter( Int32 index ) {
            String result = "";
            // When no Read has succeeded, or the index is at or past the end, the result is "" and
            // no exception is thrown.
            if ( Parameters != null && Parameters.Length > index ) {
                result = Parameters[ index ];
            }
            return result;
        }
    }
}
