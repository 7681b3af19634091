namespace fentaNix
{
    /// <summary>
    /// Ids of the rows of the parameter table (t2) that the settings editors and TSettings read by
    /// name. The numbers are those of TApp's Param constants and DeprecatedTApp.PARAM_*.
    /// </summary>
    internal static class TParametroType
    {
        public const int ADMINISTRACION__SERVIDOR_SMTP = 4;
        public const int ADMINISTRACION__PUERTO_SMTP = 5;
        public const int ADMINISTRACION__USAR_SSL = 6;
        public const int ADMINISTRACION__USUARIO_SMTP = 7;
        public const int ADMINISTRACION__CONTRASEÑA_SMTP = 8;
        public const int ADMINISTRACION__DIRECCION_SMTP = 9;
        public const int ADMINISTRACION__REMITENTE_SMTP = 10;

        public const int EMPRESA__NOMBRE_COMERCIAL = 16;
        public const int EMPRESA__NIF = 17;
        public const int EMPRESA__NOMBRE_FISCAL = 18;
        public const int EMPRESA__DIRECCION_FISCAL = 19;
        public const int EMPRESA__LOCALIDAD_FISCAL = 20;
        public const int EMPRESA__PROVINCIA_FISCAL = 21;
        public const int EMPRESA__CODIGO_POSTAL_FISCAL = 22;
        public const int EMPRESA__TELEFONO_FISCAL = 23;
        public const int EMPRESA__TELEFONO_FAX_FISCAL = 24;
        public const int EMPRESA__EMAIL_FISCAL = 25;
        public const int EMPRESA__WWW_FISCAL = 26;

        public const int EMPRESA__NOMBRE_REGISTRAL = 29;
        public const int EMPRESA__DIRECCION_REGISTRAL = 30;
        public const int EMPRESA__LOCALIDAD_REGISTRAL = 31;
        public const int EMPRESA__PROVINCIA_REGISTRAL = 32;
        public const int EMPRESA__CODIGO_POSTAL_REGISTRAL = 33;
        public const int EMPRESA__REGISTRO_MERCANTIL = 34;
        public const int EMPRESA__TOMO = 35;
        public const int EMPRESA__FOLIO = 36;
        public const int EMPRESA__HOJA = 37;
        public const int EMPRESA__INSCRIPCION = 38;

        public const int EMPRESA__TEXTOLPD = 39;
    }

    /// <summary>
    /// Parameter ids read by the invoice, logo and data protection editors.
    /// </summary>
    internal static class TParametros
    {
        public const int PorcentajeIRPF = 28;
        public const int TEXTO_LEY_PROTECCIÓN_DE_DATOS = 39;
        public const int LOGO = 41;
    }

    /// <summary>
    /// Parameter ids of the backup settings and of the last backup file.
    /// </summary>
    internal static class TParametroCodigo
    {
        public const int BackupDestination = 11;
        public const int BackupDestinationFilename = 12;
        public const int BackupDestinationAddDateTime = 13;
        public const int BackupDestinationOverride = 14;
        public const int BackupUltimoArchivo = 15;
    }
}
