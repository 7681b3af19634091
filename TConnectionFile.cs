/*
 * Ties TConnectionData settings to the file connection.data, passing TJSONFile a file name and two
 * 16-character strings.
 */
namespace fentaNix {
    class TConnectionFile : TJSONFile<TConnectionData> {
        public TConnectionFile() : base("connection.data", "YOUR_KEY_16CHARS", "YOUR_IV__16CHARS") {
        }
    }
}
