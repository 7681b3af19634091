/*
 * Saves an object of type T as JSON, encrypted to hex through TAESManager, and loads it back with
 * the same key and IV.
 */
using System.IO;
using System.Web.Script.Serialization;

namespace fentaNix
{
    public class TJSONFile<T> where T : class, new()
    {
        private string FileName;
        private string Key;
        private string IV;

        public TJSONFile( string filename, string key, string iv ) {
            FileName = filename;
            Key = key;
            IV = iv;
        }
        public void Write( T value ) {
            JavaScriptSerializer json = new JavaScriptSerializer();
            string json_text = json.Serialize( value );
            json_text = new TAESManager( Key, IV ).EncryptToHex( json_text );
            // WriteAllText adds no line break, so Read can pass the file text straight to
            // DecryptFromHex.
            File.WriteAllText( FileName, json_text );
        }
        public T Read() {
            T result = default( T );
            try {
                string json_text = File.ReadAllText( FileName );
                json_text = new TAESManager( Key, IV ).DecryptFromHex( json_text );
                JavaScriptSerializer json = new JavaScriptSerializer();
                result = json.Deserialize<T>( json_text );
            }
            catch {
                // Any failure, such as a missing file, a wrong key or bad JSON, returns a new
                // default T instead of throwing.
                result = new T();
            }
            return result;
        }
    }
}
