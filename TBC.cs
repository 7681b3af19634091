/*
 * Defines notification kinds and small code groups for documents. TMessageType numbers created,
 * deleted and modified events per entity. The static classes hold int codes for outgoing line
 * types, outgoing invoice types and stock movement types, and TProvisionTipo gives a provision's
 * direction. The TLineaData alias for ListDictionary is visible only inside this namespace block
 * of this file.
 */
namespace fentaNix
{
    using TLineaData = System.Collections.Specialized.ListDictionary;

    /// <summary>
    /// Values are explicit and contiguous from 0 to 72, mostly in created, deleted, modified
    /// triples. Cobro has only edited and deleted, and a few members stand alone, such as 39, 43,
    /// 59 and 60. Undefined at 0 is what default(TMessageType) gives.
    /// </summary>
    internal enum TMessageType {
        Undefined = 0,
        ClienteCreado = 1,
        ClienteBorrado = 2,
        ClienteModificado = 3,
        ContactoInsertado = 4,
        ContactoBorrado = 5,
        ContactoModificado = 6,
        ProveedorCreado = 7,
        ProveedorBorrado = 8,
        ProveedorModificado = 9,
        ArticuloCreado = 10,
        ArticuloBorrado = 11,
        ArticuloModificado = 12,
        PedidoInCreado = 13,
        PedidoInBorrado = 14,
        PedidoInModificado = 15,
        AlbaranInCreado = 16,
        AlbaranInBorrado = 17,
        AlbaranInModificado = 18,
        FacturaInCreada = 19,
        FacturaInBorrada = 20,
        FacturaInModificada = 21,
        AlbaranOutCreado = 22,
        AlbaranOutBorrado = 23,
        AlbaranOutModificado = 24,
        FacturaOutCreada = 25,
        FacturaOutBorrada = 26,
        FacturaOutModificada = 27,

        SerieFacturacionCreada = 28,
        SerieFacturacionBorrada = 29,
        SerieFacturacionModificada = 30,

        COBRO_EDITADO = 31,
        COBRO_ELIMINADO = 32,

        FormaPagoCreada = 33,
        FormaPagoBorrada = 34,
        FormaPagoModificada = 35,

        CONCEPTO_CREADO = 36,
        CONCEPTO_BORRADO = 37,
        CONCEPTO_MODIFICADO = 38,
        VENCIMIENTO_MODIFICADO = 39,

        USUARIO_CREADO = 40,
        USUARIO_BORRADO = 41,
        USUARIO_MODIFICADO = 42,

        CONFIGURACION_MODIFICADA = 43,

        ProvisionCreada = 44,
        ProvisionBorrada = 45,
        ProvisionModificada = 46,

        HOJACAJA_CREADA = 47,
        HOJACAJA_BORRADA = 48,
        HOJACAJA_MODIFICADA = 49,

        PresupuestoOutCreado = 50,
        PresupuestoOutBorrado = 51,
        PresupuestoOutModificado = 52,

        PedidoOutCreado = 53,
        PedidoOutBorrado = 54,
        PedidoOutModificado = 55,

        NotaCreada = 56,
        NotaBorrada = 57,
        NotaModificada = 58,

        FORMATO_FACTURA_MODIFICADO = 59,
        AparienciaChanged = 60,

        BANCO_CREADO = 61,
        BANCO_BORRADO = 62,
        BANCO_MODIFICADO = 63,

        CUENTA_BANCARIA_CREADA = 64,
        CUENTA_BANCARIA_BORRADA = 65,
        CUENTA_BANCARIA_MODIFICADA = 66,

        PartidaGastoCreada = 67,
        PartidaGastoBorrada = 68,
        PartidaGastoModificada = 69,

        GastoCreado = 70,
        GastoBorrado = 71,
        GastoModificado = 72,
    }

    /// <summary>
    /// Constantes utilizadas en las líneas de albarán y factura de salida
    /// </summary>
    internal static class TFacturaOutLineaTipo
    {
        /// <summary>
        /// DESCONOCIDO is 0, so an int field that was never assigned reads as unknown.
        /// </summary>
        public const int DESCONOCIDO = 0;
        public const int NORMAL = 1;
        public const int COMENTARIO = 2;
        public const int SUPLIDO = 3;
    }

    /// <summary>
    /// Constantes utilizadas en las cabeceras de factura de salida
    /// </summary>
    internal static class TFacturaOutTipo
    {
        /// <summary>
        /// Unlike the line types, 0 here is NORMAL and unknown is -1, so an unassigned int reads as
        /// a normal invoice. The 0 and 1 pair matches FACTURA_TIPO_ORDINARIA and
        /// FACTURA_TIPO_RECTIFICATIVA.
        /// </summary>
        public const int DESCONOCIDO = -1;
        public const int NORMAL = 0;
        public const int RECTIFICATIVA = 1;
    }

    /// <summary>
    /// Constantes utilizadas en las cabeceras de movimiento de stock
    /// </summary>
    internal static class TMovimientoStockTipo
    {
        public const int INDEFINIDO = -1;
        public const int TODOS = 0;
        public const int ENTRADA = 1;
        public const int SALIDA = 2;
    }

    /// <summary>
    /// Constantes utilizadas en las cabeceras de provisiones
    /// </summary>
    internal enum TProvisionTipo
    {
        /// <summary>
        /// There is no zero member, so default(TProvisionTipo) is 0, which is neither Entrada nor
        /// Salida, and Enum.IsDefined returns false for it.
        /// </summary>
        Entrada = 1,
        Salida = 2,
    }
}
