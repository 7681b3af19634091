/*
 * Database connection settings Servidor, Catalogo, Usuario and Clave, kept as four comma-separated
 * values in an encrypted file. The constructor reads the file, and Write saves the current field
 * values.
 */
using System;

namespace fentaNix
{
    public class TDataBaseConfigFile : TAESEncryptedFile
    {
        private const Byte ServidorParameterIndex = 0;
        private const Byte CatalogoParameterIndex = 1;
        private const Byte UsuarioParameterIndex  = 2;
        private const Byte ClaveParameterIndex    = 3;

        public String Servidor;
        public String Catalogo;
        public String Usuario;
        public String Clave;

        public TDataBaseConfigFile( String filename, String key, String iv ) : base( filename, key, iv ) {
            // If the file is missing or cannot be decrypted, all four fields are set to "".
            Read();
        }
        public override void Read() {
            base.Read();
            Servidor = GetParameter( ServidorParameterIndex );
            Catalogo = GetParameter( CatalogoParameterIndex );
            Usuario  = GetParameter( UsuarioParameterIndex );
            Clave    = GetParameter( ClaveParameterIndex );
        }
        public void Write() {
            // A comma inside any value shifts the split on the next Read, so the fields after it
            // come back in the wrong places.
            String Text = Servidor + "," + Catalogo + "," + Usuario + "," + Clave;
            Write( Text );
        }
    }
}
