using System;
using System.Collections.Generic;

namespace fentaNix
{
    /// <summary>
    /// Representa una lista de cabeceras de pedidos de entrada.
    /// </summary>
    internal class TPedidoInCabeceraList : List<TPedidoInCabecera>
    {
        public TFbDataBase Database
        {
            get;
            set;
        } = TApp.DB;

        #region Constructors
        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        public TPedidoInCabeceraList()
        {

        }

        /// <summary>
        /// Lee todos los registros disponibles en la fuente de datos.
        /// </summary>
        /// <param name="reader">Instancia del objeto que representa el lector.</param>
        public void LoadFrom(TFbReader reader)
        {
            TPedidoInCabecera item;

            while (reader.Read())
            {
                item = new TPedidoInCabecera();
                item.Database = this.Database;
                item.LoadFrom(reader);
                this.Add(item);
            }
        }
        #endregion

        /// <summary>
        /// Obtiene los datos de todo los registros de la tabla actual.
        /// </summary>
        public void SelectAll()
        {
            this.Clear();

            using (TFbReader reader = new TFbReader(this.Database))
            {
                reader.Text = "SELECT * FROM T20";
                reader.Open();

                this.LoadFrom(reader);
            }
        }

        /// <summary>
        /// Obtiene los datos de los registros en función del filtro pasado como parámetro.
        /// </summary>
        /// <param name="f">Instancia del objeto que representa el filtro de búsqueda.</param>
        public void SelectByFiltro(TFiltro f)
        {
            // A null filter means no filtering, so every row is loaded without any ordering.
            if (f == null)
            {
                this.SelectAll();
                return;
            }

            this.Clear();

            using (TFbReader reader = new TFbReader(this.Database))
            {
                List<string> filters = new List<string>();

                // DateTime.MinValue in either date means that end of the range is left open. Both
                // bounds are inclusive.
                if (f.DesdeFecha != DateTime.MinValue)
                {
                    filters.Add("T20$2 >= @DESDE");
                    reader.Params.Add("@DESDE", f.DesdeFecha);
                }

                if (f.HastaFecha != DateTime.MinValue)
                {
                    filters.Add("T20$2 <= @HASTA");
                    reader.Params.Add("@HASTA", f.HastaFecha);
                }

                if (f.Proveedor.ID != 0)
                {
                    filters.Add("T20$4 = @PROVID");
                    reader.Params.Add("@PROVID", f.Proveedor.ID);
                }

                if (f.EstadoPedidoIn.Value != TPedidoInEstado.Todos)
                {
                    filters.Add("T20$16 = @ESTADO");
                    reader.Params.Add("@ESTADO", f.EstadoPedidoIn.Value);
                }
                
                string clause = "";

                int count = filters.Count;

                if (count > 0)
                {
                    clause = "WHERE ";

                    // The conditions are joined with AND, for example "WHERE T20$2 >= @DESDE AND
                    // T20$4 = @PROVID".
                    for (int i = 0; i < count; i++)
                    {
                        clause += filters[i];

                        if (i < (count - 1))
                        {
                            clause += " AND ";
                        }
                    }
                }

                // Newest first; when two rows share a date, the lower ID comes first.
                reader.Text = "SELECT * FROM T20 " + clause + " ORDER BY T20$2 DESC, T20$1";
                reader.Open();

                this.LoadFrom(reader);
            }
        }

        /// <summary>
        /// Obtiene la valoración total de los registros actuales.
        /// </summary>
        /// <returns>Una instancia del objeto que representa la valoración total de los registros actuales.</returns>
        public TValoracion GetValoracion()
        {
            TValoracion result = new TValoracion();

            foreach (TPedidoInCabecera item in this)
            {
                result.ImporteInicial += item.ImporteInicial;
                result.ImporteDescuento1 += item.ImporteDescuento1;
                result.ImporteDescuento2 += item.ImporteDescuento2;
                result.BaseImponible += item.BaseImponible;
                result.ImporteImpuesto += item.ImporteImpuesto;
                result.ImporteRecargo += item.ImporteRecargo;
                result.ImporteTotal += item.ImporteTotal;
            }

            return result;
        }
    }
}
