/*
 * Holds an invoice collection state as a checked integer and gives the matching filter caption;
 * any value outside the three known states is stored as -1, which the caption shows as all
 * invoices.
 */
namespace fentaNix
{
    internal class TFacturaOutEstado
    {
        public const int Desconocido = -1;
        /// <summary>
        /// Todas shares -1 with Desconocido, so an unknown state and the no-filter choice are one
        /// value.
        /// </summary>
        public const int Todas = -1;
        public const int Pendiente = 0;
        public const int Parcial = 1;
        public const int Cobrada = 2;

        private int _Value = Desconocido;

        public TFacturaOutEstado()
        {
        }
        public int Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = Validate(value);
            }
        }
        /// <summary>
        /// Accepts only 0, 1 or 2; for example 5 or -3 become -1.
        /// </summary>
        private int Validate(int value)
        {
            int[] a = new int[] { Pendiente, Parcial, Cobrada };
            int result = Desconocido;

            foreach (int i in a)
            {
                if (i == value)
                {
                    result = value;
                    break;
                }
            }

            return result;
        }
        public string GetStringForFiltro()
        {
            string result = "";

            switch (Value)
            {
                case Pendiente:
                    result = "Sólo las pendientes de cobro";
                    break;
                case Parcial:
                    result = "Sólo las parcialmente cobradas";
                    break;
                case Cobrada:
                    result = "Sólo las cobradas";
                    break;
                // Reached for -1, the only other value Value can hold.
                default:
                    result = "Todas";
                    break;
            }

            return result;
        }
    }
}
