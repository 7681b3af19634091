/*
 * Holds a quote's status as one of three codes, 0 Pendiente, 1 Aceptado and 2 Rechazado, or -1 for
 * none. The Value setter passes every assignment through Validate, so any other number is stored
 * as -1, which GetStringForFiltro shows as the all-statuses filter. GetText and GetStringArray
 * give the display names, and the array is ordered so that each index equals its code.
 */
namespace fentaNix {
    // TPresupuestoOutEstado //
    class TPresupuestoOutEstado {
        // Constantes //
        public const int Desconocido = -1;
        public const int Todos = -1;
        public const int Pendiente = 0;
        public const int Aceptado = 1;
        public const int Rechazado = 2;
        // Internas // 
        private int _Value = Todos;
        // Constructores //
        public TPresupuestoOutEstado() {
        }
        // Properties //
        public int Value {
            get { return _Value; }
            set { _Value = Validate(value); }
        }
        // Validate //
        private int Validate(int value) {
            // Var //
            int result = Todos;
            // Only these three codes survive; setting Value to 5, or to -1, stores -1.
            int[] items = { Pendiente, Aceptado, Rechazado };
            // Find //
            foreach (int item in items) {
                if (value == item) {
                    result = value;
                    break;
                }
            }
            // Return //
            return result;
        }

        // GetText //
        public static string GetText(int id) {
            string result = "";
            switch (id) {
                case Pendiente:
                    result = "Pendiente";
                    break;
                case Aceptado:
                    result = "Aceptado";
                    break;
                case Rechazado:
                    result = "Rechazado";
                    break;
                default:
                    result = "Desconocido";
                    break;
            }
            return result;
        }
        // GetStringForFiltro //
        public string GetStringForFiltro() {
            // Var //
            string result = "";
            // Custom //
            switch (Value) {
                case Pendiente:
                    result = "Sólo los pendientes de aceptación";
                    break;
                case Aceptado:
                    result = "Sólo los aceptados";
                    break;
                case Rechazado:
                    result = "Sólo los rechazados";
                    break;
                default:
                    result = "Todos";
                    break;

            }
            // Return //
            return result;
        }

        // GetStringArray //
        public static string[] GetStringArray() {
            // Var //
            string[] result = new string[] { GetText(Pendiente), GetText(Aceptado), GetText(Rechazado) };
            // Return //
            return result;
        }

    } // TPresupuestoOutEstado //
    
}
