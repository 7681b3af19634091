/*
 * Holds a payment-state code that may only be Pendiente, Parcial or Pagada, turning any other
 * input into -1. It also maps codes to Spanish labels, both for showing a state and for describing
 * a filter.
 */
namespace fentaNix
{
    class TFacturaInEstado
    {
        #region Atributos
        public const int Desconocido = -1;
        /// <summary>
        /// Todas shares -1 with Desconocido, so a value that was never set or was rejected reads as
        /// "Todas" in the filter text.
        /// </summary>
        public const int Todas       = -1;
        public const int Pendiente   = 0x00;
        public const int Parcial     = 0x01;
        public const int Pagada      = 0x02;
        private int _Value          = -1;
        #endregion
  
        #region Constructor Destructor
        public TFacturaInEstado()
        {
        }

    #endregion

        #region Propiedades
        public int Value
        {
            get { return _Value; }
            // Every assignment goes through Validate, so setting 5 stores -1 rather than 5.
            set { _Value = Validate(value); }
        }
        #endregion
        #region Métodos
        /// <summary>
        /// Scans the three valid codes and returns the input on a match, otherwise Desconocido.
        /// </summary>
        private int Validate(int value)
        {
            int[] valoresOK = { Pendiente, Parcial, Pagada};
            int valueRes = Desconocido;
            foreach ( int v in valoresOK )
            {
                if (value == v)
                {
                    valueRes = value;
                    break;
                }
            }
            return valueRes;
        }
        public static string GetText(int value)
        {
            string strRes = "";
            switch (value)
            {
                case Pendiente: { strRes = "Pendiente"; } break;
                case Parcial:   { strRes = "Parcial";   } break;
                case Pagada:    { strRes = "Pagada";    } break;
                // GetText is static and takes raw ints that skip Validate, so this branch catches
                // -1 and every out-of-range code.
                default:        { strRes = "Desconocido"; } break;
            }
            return strRes;
        }
        public string GetStringForFiltro()
        {
            string strRes = "";
            switch (this.Value)
            {
                case Pendiente: { strRes = "Sólo las pendientes de pago"; } break;
                case Parcial:   { strRes = "Sólo las parcialmente pagadas"; } break;
                case Pagada:    { strRes = "Sólo las pagadas"; } break;
                default:        { strRes = "Todas"; } break;
            }
            return strRes;
        }
        #endregion
    }
}
