/*
 * Groups fixed numeric and string codes: parameter keys, invoice types and payment states, VAT
 * classes, surcharge modes, order reception states, tax kinds, a print format id, license states
 * and invoice states. Each member is a compile-time const, so its value is copied into every
 * expression that uses it. Changing a number therefore changes which stored or compared codes the
 * name matches.
 */
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Constantes de TTalreza que deberían eliminarse 
    /// </summary>
    internal static class DeprecatedTApp
    {
        /// <summary>
        /// A .NET custom format with three sections: positives get group separators, so 1234567
        /// becomes "1,234,567" under a comma culture. The empty middle section makes negatives
        /// reuse the first with a minus sign. The lone "#" for zero yields an empty string.
        /// </summary>
        public const string FORMATO_ENTERO_0 = "#,###;;#";

        /// <summary>
        /// A plain count of 500; nothing in this class enforces it.
        /// </summary>
        public const int MAX_FACTURAS_IN_SELECT = 500;

        //
        // TParam's
        //
        public const int PARAM_DATABASE_VERSION = 1;

        /// <summary>
        /// Parameter keys run from 1 to 41 with no gaps or repeats. A new key needs a number not
        /// already taken here, or two settings would share one slot.
        /// </summary>
        public const int PARAM_SERIE_FACTURAS_ORDINARIAS = 2;
        public const int PARAM_SERIE_FACTURAS_RECTIFICATIVAS = 3;

        public const int PARAM_SMTP_SERVIDOR = 4;
        public const int PARAM_SMTP_PUERTO = 5;
        public const int PARAM_SMTP_SSL = 6;
        public const int PARAM_SMTP_USUARIO = 7;
        public const int PARAM_SMTP_CONTRASEÑA = 8;
        public const int PARAM_SMTP_DIRECCION = 9;
        public const int PARAM_SMTP_REMITENTE = 10;

        public const int PARAM_BACKUP_FOLDER = 11;
        public const int PARAM_BACKUP_FILENAME = 12;
        public const int PARAM_BACKUP_ADD_DATETIME = 13;
        public const int PARAM_BACKUP_OVERRIDE_IF_EXITS = 14;
        public const int PARAM_BACKUP_FULLPATH = 15;

        public const int PARAM_NOMBRE_COMERCIAL = 16;
        public const int PARAM_NIF = 17;
        public const int PARAM_NOMBRE_FISCAL = 18;
        public const int PARAM_DIRECCION_FISCAL = 19;
        public const int PARAM_LOCALIDAD_FISCAL = 20;
        public const int PARAM_PROVINCIA_FISCAL = 21;
        public const int PARAM_CODIGO_POSTAL_FISCAL = 22;
        public const int PARAM_TELEFONO_FISCAL = 23;
        public const int PARAM_FAX_FISCAL = 24;
        public const int PARAM_EMAIL_FISCAL = 25;
        public const int PARAM_WEB_FISCAL = 26;

        public const int PARAM_TIPO_IMPUESTO = 27;
        public const int PARAM_PORCENTAJE_IRPF = 28;

        public const int PARAM_NOMBRE_REGISTRAL = 29;
        public const int PARAM_DIRECCION_REGISTRAL = 30;
        public const int PARAM_LOCALIDAD_REGISTRAL = 31;
        public const int PARAM_PROVINCIA_REGISTRAL = 32;
        public const int PARAM_CODIGO_POSTAL_REGISTRAL = 33;
        public const int PARAM_REGISTRO_MERCANTIL = 34;
        public const int PARAM_TOMO = 35;
        public const int PARAM_FOLIO = 36;
        public const int PARAM_HOJA = 37;
        public const int PARAM_INSCRIPCION = 38;

        public const int PARAM_TEXTO_LPD = 39;
        public const int PARAM_TEXT_CONFIDENCIALIDAD = 40;

        public const int PARAM_LOGOTIPO = 41;


        //
        // FACTURAS
        //
        public const int FACTURA_TIPO_ORDINARIA = 0;
        public const int FACTURA_TIPO_RECTIFICATIVA = 1;

        public const int FACTURA_PENDIENTE_COBRO = 0;
        /// <summary>
        /// The payment names reuse the collection values. A state stored as 0, 1 or 2 reads the
        /// same whether it is checked against the COBRO or the PAGO name.
        /// </summary>
        public const int FACTURA_PENDIENTE_PAGO = FACTURA_PENDIENTE_COBRO;

        public const int FACTURA_PARCIALMENTE_COBRADA = 1;
        public const int FACTURA_PARCIALMENTE_PAGADA = FACTURA_PARCIALMENTE_COBRADA;

        public const int FACTURA_COBRADA = 2;
        public const int FACTURA_PAGADA = FACTURA_COBRADA;

        //
        // SERIES
        //
        public const int SERIE_FACTURACION_ANUAL = 0;

        //
        // TIPOS IVA
        //
        public const int IVA_DESCONOCIDO = -1;
        /// <summary>
        /// The four VAT classes occupy 0 to 3. IVA_DESCONOCIDO at -1 sits outside that range, so it
        /// can't be mistaken for a real class.
        /// </summary>
        public const int IVA_GENERAL = 0;
        public const int IVA_REDUCIDO = 1;
        public const int IVA_SUPERREDUCIDO = 2;
        public const int IVA_EXENTO = 3;


        /// <summary>
        /// Three exclusive modes numbered 0 to 2; the value picks one policy for the whole document
        /// rather than combining them.
        /// </summary>
        public const int APLICAR_RECARGO_EQUIVALENCIA_INDIVIDUALMENTE = 0;
        public const int APLICAR_RECARGO_EQUIVALENCIA_A_TODOS = 1;
        public const int APLICAR_RECARGO_EQUIVALENCIA_A_NADIE = 2;

        //
        // PEDIDOS
        //
        public const int PEDIDO_PENDIENTE_RECIBIR = 0;
        /// <summary>
        /// Order reception follows the same 0, 1, 2 progression of pending, partial and complete as
        /// the invoice payment states above.
        /// </summary>
        public const int PEDIDO_PARCIALMENTE_RECIBIDO = 1;
        public const int PEDIDO_RECIBIDO = 2;

        /// <summary>
        /// IMPUESTO_IVA is 0, the same number as IVA_GENERAL. The two groups answer different
        /// questions, which tax kind versus which rate class, so their values must not be compared
        /// across groups.
        /// </summary>
        public const int IMPUESTO_DESCONOCIDO = -1;
        public const int IMPUESTO_IVA = 0;
        public const int IMPUESTO_IGIC = 1;

        //
        // FORMATOS IMPRESION
        //
        public const int FORMATO_DOCUMENTO_FACTURA_ORDINARIA_ID = 1;

        //
        // LICENCIA
        //
        public const int LICENCIA_ESTADO_VALID = 0;
        /// <summary>
        /// License states rise with severity: 0 valid, 1 warning, 2 expired.
        /// </summary>
        public const int LICENCIA_ESTADO_WARNING = 1;
        public const int LICENCIA_ESTADO_EXPIRED = 2;


        //
        // ESTADOS DE FACTURAS
        //
        public const int FACTURA_ESTADO_DESCONOCIDO = 0;
        /// <summary>
        /// This set numbers invoice states differently from the group above. Here 0 means unknown
        /// and 1 pending, whereas FACTURA_PENDIENTE_COBRO is 0. A stored value must be read against
        /// the set that produced it.
        /// </summary>
        public const int FACTURA_ESTADO_PENDIENTE_DE_COBRO = 1;
        public const int FACTURA_ESTADO_COBRADA = 2;
    }
}
