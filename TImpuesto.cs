/*
 * Holds a fixed in-memory catalogue of tax rates, built once in the static constructor into Tabla,
 * plus a value object for a single entry. Entries carry IDs 0 to 18, split by Tipo into IVA and
 * IGIC, each with a percentage and an optional surcharge. Select copies the matching entry into
 * this object or leaves the Init defaults. No database is involved, and TImpuestoList fills itself
 * by copying from Tabla. The remaining methods build display text from Tipo, Descripcion,
 * Porcentaje and Recargo.
 */
namespace fentaNix
{
    internal class TImpuesto
    {
        public const int TIPO_IVA = 1;
        public const int TIPO_IGIC = 2;

        /// <summary>
        /// Filled in enqueue order, so enumeration yields IDs 0 to 18 in sequence. Position-based
        /// lookups in TImpuestoList depend on that order.
        /// </summary>
        public static readonly TImpuestoList Tabla = new TImpuestoList();

        public int ID;
        public int Tipo;
        public string Descripcion;
        public decimal Porcentaje;
        public decimal Recargo;

        /// <summary>
        /// Runs once before the first use of TImpuesto, after the Tabla initializer has created the
        /// empty queue.
        /// </summary>
        static TImpuesto()
        {
            TImpuesto i;

            // Each entry starts from the default constructor, so fields left unset keep the Init
            // values. Recargo stays 0 where none is given, and ID 8 keeps Porcentaje 0.
            i = new TImpuesto();
            i.ID = 0;
            i.Tipo = TIPO_IVA;
            i.Descripcion = "General";
            i.Porcentaje = 21.0M;
            Tabla.Enqueue(i);

            i = new TImpuesto();
            i.ID = 1;
            i.Tipo = TIPO_IVA;
            i.Descripcion = "Reducido";
            i.Porcentaje = 10.0M;
            Tabla.Enqueue(i);

            i = new TImpuesto();
            i.ID = 2;
            i.Tipo = TIPO_IVA;
            i.Descripcion = "Superreducido";
            i.Porcentaje = 4.0M;
            Tabla.Enqueue(i);

            i = new TImpuesto();
            i.ID = 3;
            i.Tipo = TIPO_IVA;
            i.Descripcion = "Exento";
            i.Porcentaje = 0.0M;
            Tabla.Enqueue(i);

            i = new TImpuesto();
            i.ID = 4;
            i.Tipo = TIPO_IVA;
            i.Descripcion = "General + R.E.";
            i.Porcentaje = 21.0M;
            i.Recargo = 5.2M;
            Tabla.Enqueue(i);

            i = new TImpuesto();
            i.ID = 5;
            i.Tipo = TIPO_IVA;
            i.Descripcion = "Reducido + R.E.";
            i.Porcentaje = 10.0M;
            i.Recargo = 1.4M;
            Tabla.Enqueue(i);

            i = new TImpuesto();
            i.ID = 6;
            i.Tipo = TIPO_IVA;
            i.Descripcion = "Superreducido + R.E.";
            i.Porcentaje = 4.0M;
            i.Recargo = 0.5M;
            Tabla.Enqueue(i);

            i = new TImpuesto();
            i.ID = 7;
            i.Tipo = TIPO_IVA;
            i.Descripcion = "General + R.E.(Tabaco)";
            i.Porcentaje = 21.0M;
            i.Recargo = 1.75M;
            Tabla.Enqueue(i);

            i = new TImpuesto();
            i.ID = 8;
            i.Tipo = TIPO_IGIC;
            i.Descripcion = "Cero";
            Tabla.Enqueue(i);

            i = new TImpuesto();
            i.ID = 9;
            i.Tipo = TIPO_IGIC;
            i.Descripcion = "Reducido";
            i.Porcentaje = 3.0M;
            Tabla.Enqueue(i);

            i = new TImpuesto();
            i.ID = 10;
            i.Tipo = TIPO_IGIC;
            i.Descripcion = "General";
            i.Porcentaje = 7.0M;
            Tabla.Enqueue(i);

            i = new TImpuesto();
            i.ID = 11;
            i.Tipo = TIPO_IGIC;
            i.Descripcion = "Incrementado";
            i.Porcentaje = 9.5M;
            Tabla.Enqueue(i);

            i = new TImpuesto();
            i.ID = 12;
            i.Tipo = TIPO_IGIC;
            i.Descripcion = "Especial incrementado";
            i.Porcentaje = 13.5M;
            Tabla.Enqueue(i);

            i = new TImpuesto();
            i.ID = 13;
            i.Tipo = TIPO_IGIC;
            i.Descripcion = "Especial";
            i.Porcentaje = 20.0M;
            Tabla.Enqueue(i);

            // IDs 13 and 14 share the description "Especial" with different percentages, so only
            // the ID identifies an entry uniquely.
            i = new TImpuesto();
            i.ID = 14;
            i.Tipo = TIPO_IGIC;
            i.Descripcion = "Especial";
            i.Porcentaje = 35.0M;
            Tabla.Enqueue(i);

            i = new TImpuesto();
            i.ID = 15;
            i.Tipo = TIPO_IGIC;
            i.Descripcion = "Reducido (importación)";
            i.Porcentaje = 3.0M;
            i.Recargo = 0.2M;
            Tabla.Enqueue(i);

            i = new TImpuesto();
            i.ID = 16;
            i.Tipo = TIPO_IGIC;
            i.Descripcion = "General (importación)";
            i.Porcentaje = 7.0M;
            i.Recargo = 0.5M;
            Tabla.Enqueue(i);

            i = new TImpuesto();
            i.ID = 17;
            i.Tipo = TIPO_IGIC;
            i.Descripcion = "Incrementado (importación)";
            i.Porcentaje = 9.5M;
            i.Recargo = 0.9M;
            Tabla.Enqueue(i);

            i = new TImpuesto();
            i.ID = 18;
            i.Tipo = TIPO_IGIC;
            i.Descripcion = "Especial incrementado (importación)";
            i.Porcentaje = 13.5M;
            i.Recargo = 1.3M;
            Tabla.Enqueue(i);

        }

        public TImpuesto()
        {
            Init();
        }

        /// <summary>
        /// An ID absent from Tabla leaves the Init defaults, including ID -1.
        /// </summary>
        public TImpuesto(int id)
        {
            Select(id);
        }

        /// <summary>
        /// Copies field values, so later edits to the new object don't reach the source entry.
        /// </summary>
        public TImpuesto(TImpuesto i)
        {
            LoadFrom(i);
        }

        public void Init()
        {
            // Uses -1 rather than 0 because 0 is a real entry, "General", so -1 marks a failed
            // lookup.
            ID = -1;
            Tipo = TIPO_IVA;
            Descripcion = "";
            Porcentaje = 0;
            Recargo = 0;
        }

        private void LoadFrom(TImpuesto i)
        {
            ID = i.ID;
            Tipo = i.Tipo;
            Descripcion = i.Descripcion;
            Porcentaje = i.Porcentaje;
            Recargo = i.Recargo;
        }

        public void Select(int id)
        {
            // Init runs first so that a miss leaves defaults rather than the previous values. The
            // loop stops at the first matching ID.
            Init();
            foreach (TImpuesto i in Tabla)
            {
                if (i.ID == id)
                {
                    LoadFrom(i);
                    break;
                }
            }
        }

        public string GetTipoString()
        {
            string s = "";
            // A Tipo other than the two constants yields an empty string.
            switch (Tipo)
            {
                case TIPO_IVA:
                    s = "IVA";
                    break;
                case TIPO_IGIC:
                    s = "IGIC";
                    break;
            }
            return s;
        }

        public string GetRecargoString()
        {
            string s = "";
            // Both known types produce the same text. Any other Tipo yields an empty string.
            switch (Tipo)
            {
                case TIPO_IVA:
                    s = "R.E.";
                    break;
                case TIPO_IGIC:
                    s = "R.E.";
                    break;
            }
            return s;
        }

        /// <summary>
        /// Zero parts are omitted: ID 8 gives "IGIC - Cero" and ID 3 gives "IVA - Exento", while ID
        /// 4 appends both its 21 and 5.2 percentages.
        /// </summary>
        public string AsString()
        {
            string s = GetTipoString() + " - " + Descripcion;
            if (Porcentaje != 0)
            {
                s = s + " = " + TPorcentajeManager.AsPorcentajeString(Porcentaje);
            }
            if (Recargo != 0)
            {
                s = s + " + " + TPorcentajeManager.AsPorcentajeString(Recargo);
            }
            return s;
        }

        /// <summary>
        /// Unlike AsString, always includes the percentage, so ID 3 shows a formatted 0.
        /// </summary>
        public string GetString()
        {
            string s = TPorcentajeManager.AsPorcentajeString(Porcentaje);
            if (Recargo != 0)
            {
                s = s + " + " + TPorcentajeManager.AsPorcentajeString(Recargo);
            }
            return s;
        }

    }
}
