using System;
using System.IO;

namespace fentaNix
{
    /// <summary>
    /// The licence of one machine, keyed by its serial number (TApp.GetHardDiskSerialNumber). It
    /// is kept in table T17, one row per serial, as the text "serial,begin,end" (TLicenciaInfo)
    /// encrypted with TApp.SecuritytKey and TApp.SecurityIV. A licence file holds that same
    /// encrypted text.
    /// </summary>
    class TLicencia
    {
        private readonly string Serial;

        public TLicencia(string serial)
        {
            Serial = serial ?? "";
        }

        private static TAESManager GetAES()
        {
            return new TAESManager(TApp.SecuritytKey, TApp.SecurityIV);
        }

        /// <summary>
        /// The licence stored for this serial. With no row, or a row that cannot be read, the
        /// licence is empty, which is never enabled.
        /// </summary>
        public TLicenciaInfo GetInfo()
        {
            TLicenciaInfo info = new TLicenciaInfo();

            using (TFbReader reader = new TFbReader(TApp.DB))
            {
                reader.Text = "SELECT T17$2 FROM T17 WHERE T17$1 = @T17$1";
                reader.Params.Add("@T17$1", Serial);
                reader.Open();

                if (reader.Read())
                {
                    try
                    {
                        info = new TLicenciaInfo(Serial, GetAES().DecryptFromHex(reader.GetStringField("T17$2")));
                    }
                    catch
                    {
                        info = new TLicenciaInfo();
                    }
                }
            }

            return info;
        }

        /// <summary>
        /// Installs the licence file for this machine. Returns "" when it is stored, or the
        /// error text; a file that is not a licence for this machine stores nothing.
        /// </summary>
        public static string InstallFromFile(string path)
        {
            string serial = TApp.GetHardDiskSerialNumber();
            string contenido;
            TLicenciaInfo info;

            try
            {
                contenido = File.ReadAllText(path).Trim();
                info = new TLicenciaInfo(serial, GetAES().DecryptFromHex(contenido));
            }
            catch
            {
                return "El archivo no contiene una licencia válida";
            }

            // A licence for another machine reads back as empty.
            if (serial == "" || info.IsEmpty())
            {
                return "La licencia no corresponde a este equipo";
            }

            TFbCommand command = new TFbCommand(TApp.DB);
            command.Text = "UPDATE OR INSERT INTO T17 ( T17$1, T17$2 ) VALUES ( @T17$1, @T17$2 ) MATCHING ( T17$1 )";
            command.Params.Add("@T17$1", serial);
            command.Params.Add("@T17$2", contenido);
            command.Execute();

            return "";
        }
    }
}
