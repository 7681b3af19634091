/*
 * Holds the company's trade, fiscal and registral data plus the LPD text in public string fields.
 * The constructor leaves every field null until Select fills them from TParametro values. The LPD
 * text is stored indirectly: its parameter holds a blob number, and the text is loaded from that
 * TBlob.
 */
namespace fentaNix {
    /// <summary>
    /// Parámetros de la empresa
    /// </summary>
    internal class TSettings {
        // El nombre comercial de la empresa
        public string NombreComercial;
        // Datos fiscales de la empresa
        public string NombreFiscal, NIF,
                      DireccionFiscal, LocalidadFiscal,
                      ProvinciaFiscal, CodigoPostalFiscal,
                      TelefonoFiscal, FAXFiscal,
                      EMailFiscal, WebFiscal;
        // Texto de la LPD
        public string TextoLPD;
        // Los datos registrales
        public string NombreRegistral,
                      DireccionRegistral,
                      LocalidadRegistral,
                      ProvinciaRegistral,
                      CodigoPostalRegistral,
                      RegistroMercantil,
                      Tomo,
                      Folio,
                      Hoja,
                      Inscripcion;
        /// <summary>
        /// Constructor
        /// </summary>
        public TSettings() {
        }
        /// <summary>
        /// Lee los parámetros de la tabla de parámetros
        /// </summary>
        public void Select() {
            // Los parámetros
            NombreComercial = new TParametro(TParametroType.EMPRESA__NOMBRE_COMERCIAL).Data;
            // Each field takes Data straight from a new TParametro, without the Select call that
            // the SMTP editor makes before reading.
            NombreFiscal = new TParametro(TParametroType.EMPRESA__NOMBRE_FISCAL).Data;
            NIF = new TParametro(TParametroType.EMPRESA__NIF).Data;
            DireccionFiscal = new TParametro(TParametroType.EMPRESA__DIRECCION_FISCAL).Data;
            LocalidadFiscal = new TParametro(TParametroType.EMPRESA__LOCALIDAD_FISCAL).Data;
            ProvinciaFiscal = new TParametro(TParametroType.EMPRESA__PROVINCIA_FISCAL).Data;
            CodigoPostalFiscal = new TParametro(TParametroType.EMPRESA__CODIGO_POSTAL_FISCAL).Data;
            TelefonoFiscal = new TParametro(TParametroType.EMPRESA__TELEFONO_FISCAL).Data;
            // The field name differs from the parameter type it reads, TELEFONO_FAX_FISCAL.
            FAXFiscal = new TParametro(TParametroType.EMPRESA__TELEFONO_FAX_FISCAL).Data;
            EMailFiscal = new TParametro(TParametroType.EMPRESA__EMAIL_FISCAL).Data;
            // Read from the WWW_FISCAL parameter.
            WebFiscal = new TParametro(TParametroType.EMPRESA__WWW_FISCAL).Data;
            // El texto de la LPD
            try {
                // The parameter value is parsed as a blob number; for example "42" loads blob 42.
                // Convert.ToInt32 throws on empty or non-numeric text.
                TBlob blob = new TBlob(System.Convert.ToInt32(new TParametro(TParametroType.EMPRESA__TEXTOLPD).Data));
                // The blob's content is read as a string to become the LPD text.
                TextoLPD = blob.Data.AsString();
            } catch {
                // Any failure in parsing, loading or reading gives empty text instead of stopping
                // Select.
                TextoLPD = "";
            }
            // Los datos registrales
            NombreRegistral = new TParametro(TParametroType.EMPRESA__NOMBRE_REGISTRAL).Data;
            // The registral fields are read after the try block, so a failed LPD load does not
            // keep them from being filled.
            DireccionRegistral = new TParametro(TParametroType.EMPRESA__DIRECCION_REGISTRAL).Data;
            LocalidadRegistral = new TParametro(TParametroType.EMPRESA__LOCALIDAD_REGISTRAL).Data;
            ProvinciaRegistral = new TParametro(TParametroType.EMPRESA__PROVINCIA_REGISTRAL).Data;
            CodigoPostalRegistral = new TParametro(TParametroType.EMPRESA__CODIGO_POSTAL_REGISTRAL).Data;
            RegistroMercantil = new TParametro(TParametroType.EMPRESA__REGISTRO_MERCANTIL).Data;
            Tomo = new TParametro(TParametroType.EMPRESA__TOMO).Data;
            Folio = new TParametro(TParametroType.EMPRESA__FOLIO).Data;
            Hoja = new TParametro(TParametroType.EMPRESA__HOJA).Data;
            Inscripcion = new TParametro(TParametroType.EMPRESA__INSCRIPCION).Data;
        }
    }
}
