namespace fentaNix
{
    class TAlbaranOutEstado
    {
        public const int Todos       = -1;
        public const int Desconocido = -1;
        public const int Pendiente = 0;
        public const int Facturado = 1;
    
        private int _Value = Desconocido;
    
        //**************************************************************************
    
        public TAlbaranOutEstado() {}
    
        public int Value
        {
            get { return _Value; }
            set
            {
                _Value = this.Validate(value);
            }
        }
    
        //**************************************************************************

        private int Validate(int value)
        {
            // For example 1 stays 1, while 5 or -1 both become -1.
            int[] allowed = 
            {
                Pendiente,
                Facturado
            };

            int result = Desconocido;
            foreach(int iValue in allowed)
            {
                if (value == iValue)
                {
                    result = value;
                    break;
                }
            }

            return result;
        }

        //**************************************************************************

        public static string GetText(int id)
        {
            string text = "";
            switch (id)
            {
                case Pendiente: text = "Pendiente"; break;
                case Facturado: text = "Facturado"; break;
                default: text = "Desconocido"; break;
            }
            return text;
        }

        //**************************************************************************

        public string GetStringForFiltro()
        {
            string result = "";
            // -1, and any value the setter did not accept, falls to the default text meaning all
            // notes.
            switch (this.Value)
            {
                case Pendiente: result = "Sólo los albaranes pendientes"; break;
                case Facturado: result = "Sólo los albaranes facturados"; break;
                default: result = "Todos"; break;
            }
            return result;
        }

        //**************************************************************************

        private static string GetStringForFiltro(int value)
        {
            // Goes through the Value setter, so unsupported values also get the all-notes text.
            TAlbaranOutEstado f = new TAlbaranOutEstado();
            f.Value = value;
            return f.GetStringForFiltro();
        }

        //**************************************************************************

        public static string[] GetStringArrayForFiltro()
        {
            // Order matters: position 0 is all notes, 1 pending and 2 invoiced, which is each
            // state code plus one.
            return new string[]
            {
                GetStringForFiltro(Todos),
                GetStringForFiltro(Pendiente),
                GetStringForFiltro(Facturado)
            };
        }
    }
}
