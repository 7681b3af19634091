namespace fentaNix
{
    /// <summary>
    /// Representa todas las posibles estados de un pedido de entrada.
    /// </summary>
    internal class TPedidoInEstado
    {
        /// <summary>
        /// Estado de pedido de entrada no definido (desconocido).
        /// </summary>
        public const int Desconocido = -1;

        /// <summary>
        /// Todos los pedidos de entrada.
        /// </summary>
        public const int Todos = -1;

        /// <summary>
        /// Estado 'Pendiente'
        /// </summary>
        public const int Pendiente = 0;

        /// <summary>
        /// Estado 'Parcial'
        /// </summary>
        public const int Parcial = 1;

        /// <summary>
        /// Estado 'Recibido'
        /// </summary>
        public const int Recibido = 2;

        private int _Value = TPedidoInEstado.Desconocido;

        public TPedidoInEstado()
        {

        }

        /// <summary>
        /// Obtiene o establece el valor del objeto actual.
        /// </summary>
        public int Value
        {
            get { return _Value; }

            set { _Value = this.Validate(value); }
        }

        /// <summary>
        /// Valida un valor para el estado de un pedido de entrada.
        /// </summary>
        /// <param name="value">Valor que se desea validar.</param>
        /// <returns>El valor validado</returns>
        private int Validate(int value)
        {
            int[] EstadoPedidoIn = {
                TPedidoInEstado.Pendiente,
                TPedidoInEstado.Parcial,
                TPedidoInEstado.Recibido
            };

            int result = TPedidoInEstado.Desconocido;

            foreach (int estado in EstadoPedidoIn)
            {
                if (estado == value)
                {
                    result = value;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Obtiene una representación en cadena de texto de un valor de estado.
        /// </summary>
        /// <param name="value">Valor desde el que se obtine la representación en texto.</param>
        /// <returns>Una cadena de texto que representa el estado indicado.</returns>
        public static string GetText(int value)
        {
            string result;

            switch (value)
            {
                case TPedidoInEstado.Pendiente:
                    result = "Pendiente";
                    break;
                case TPedidoInEstado.Parcial:
                    result = "Parcial";
                    break;
                case TPedidoInEstado.Recibido:
                    result = "Recibido";
                    break;
                default:
                    result = "Desconocido";
                    break;
            }

            return result;
        }

        public string GetStringForFiltro()
        {
            string result;

            switch (this.Value)
            {
                case TPedidoInEstado.Pendiente:
                    result = "Sólo los pendientes de recibir";
                    break;
                case TPedidoInEstado.Parcial:
                    result = "Sólo los parcialmente recibidos";
                    break;
                case TPedidoInEstado.Recibido:
                    result = "Sólo los recibidos";
                    break;
                default:
                    result = "Todos";
                    break;
            }

            return result;
        }
    }
}
