using System;
using System.IO;

namespace fentaNix
{
    /// <summary>
    /// Represent an AES encrypted file of values separated by comma characters (CSV format)
    /// </summary>
    public class TAESEncryptedFile
    {
        /// <summary>
        /// Name of file in disk.
        /// </summary>
        private string FileName;
        /// <summary>
        /// AES enccrypt key
        /// </summary>
        private string Key;
        /// <summary>
        /// AES Initialization vector
        /// </summary>
        private string IV;
        /// <summary>
        /// Fiel content splited by comma characters.
        /// </summary>
        private string[] Parameters;
        /// <summary>
        /// Create the file object
        /// </summary>
        /// <param name="filename">Name of file in disk.</param>
        /// <param name="key">AES enccrypt key</param>
        /// <param name="iv">AES Initialization vector</param>
        public TAESEncryptedFile(string filename, string key, string iv)
        {
            FileName = filename;
            Key = key;
            IV = iv;
            // Parameters stays null until a successful Read, so GetParameter returns empty strings
            // before then.
            Parameters = null;
        }
        /// <summary>
        /// AES decrypt and parse file content.
        /// </summary>
        public virtual void Read()
        {
            try
            {

                using (StreamReader reader = new StreamReader(FileName))
                {
                    string Cadena = reader.ReadToEnd();
                    // Write ends the hex text with a line break, so both break characters are
                    // stripped and FromHex sees only digit pairs.
                    Cadena = Cadena.Replace("\n", "");
                    Cadena = Cadena.Replace("\r", "");
                    TAESManager AESManager = new TAESManager(Key, IV);
                    Cadena = AESManager.DecryptFromHex(Cadena);
                    // Empty decrypted text still yields one element, an empty string.
                    Parameters = Cadena.Split(',');
                }
            }catch(Exception)
            {
                // Any failure, such as a missing file, bad hex or a wrong key, clears earlier
                // values instead of propagating.
                Parameters = null;
            }
        }
        /// <summary>
        /// Write the AES encrypted content to disk.
        /// </summary>
        /// <param name="text"></param>
        protected virtual void Write(string text)
        {
            // The file is overwritten, not appended, so it holds a single encrypted line.
            using (StreamWriter writer = new StreamWriter(FileName))
            {
                TAESManager AESManager = new TAESManager(Key, IV);
                writer.WriteLine(AESManager.EncryptToHex(text));
            }
        }
        /// <summary>
        /// Returns the "index" position of the comma separated list.
        /// </summary>
        /// <param name="index">position in comma separated list</param>
        /// <returns></returns>
        protected string GetParameter(int index)
        {
            // Null contents and indexes past the end both yield an empty string.
            string Result = "";
            if (Parameters != null)
            if (Parameters.Length > index)
                Result = Parameters[index];
            return Result;
        }
    }
}
