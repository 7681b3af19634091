/*
 * Holds an order delivery status as an integer and turns status values into display text for lists
 * and filters. Any value other than the two known ones is stored as -1.
 */
namespace fentaNix
{
    using System;

    class TPedidoOutEstado
    {

        public const Int32 Desconocido = -1;

        public const Int32 Todos = -1;
        public const Int32 Pendiente = 0;
        public const Int32 Entregado = 1;

        private Int32 _Value = -1;

        public TPedidoOutEstado()
        {
        }

        public Int32 Value
        {
            get { return this._Value; }
            set { this._Value = this.Validate(value); }
        }

        /// <summary>
        /// Example: 1 is kept; 7 and -1 both become -1.
        /// </summary>
        private Int32 Validate(Int32 value)
        {
            Int32[] valores = new Int32[] { Pendiente, Entregado };

            Int32 res = Desconocido;
            foreach (Int32 i in valores)
            {
                if(value == i)
                {
                    res = value;
                    break;
                }
            }
            return res;
        }

        public static String GetString(Int32 id)
        {
            String res = "";
            switch (id)
            {
                case Pendiente: res = "Pendiente"; break;
                case Entregado: res = "Entregado"; break;
                default: res = "Desconocido"; break;
            }
            return res;
        }

        public String GetStringForFiltro()
        {
            String res = "";
            switch (this.Value)
            {
                case Pendiente: res = "Sólo los pedidos pedientes de entregar"; break;
                case Entregado: res = "Sólo los pedidos entregados"; break;
                default: res = "Todos"; break;
            }
            return res;
        }

        private static String GetStringForFiltro(Int32 value)
        {
            return new TPedidoOutEstado() { Value = value }.GetStringForFiltro();
        }

        /// <summary>
        /// Entries are in value order -1, 0, 1, so each index equals its status value plus one.
        /// </summary>
        public static String[] GetStringArrayForFiltro()
        {
            return new String[]
            {
                GetStringForFiltro(Todos),
                GetStringForFiltro(Pendiente),
                GetStringForFiltro(Entregado),
            };
        }

    }
}
