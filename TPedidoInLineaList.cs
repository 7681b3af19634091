/*
 * Holds the lines of one pedido read from table T21 and totals their stored amounts.
 * SelectAllByPedidoId clears the list, queries by column T21$2 and fills it through LoadFrom.
 * GetValoracion then sums the amounts each line already holds, without recalculating them.
 */
using System.Collections.Generic;

namespace fentaNix
{
    class TPedidoInLineaList : List<TPedidoInLinea>
    {
        // Database

        public TFbDataBase Database { get; set; } = TApp.DB;

        // Constructores

        public TPedidoInLineaList()
        {
        }

        // Mètodos específics

        public void LoadFrom(TFbReader reader)
        {
            // Appends one line per remaining row without clearing the list first; each line uses
            // this list's Database.
            while (reader.Read())
            {
                var Record = new TPedidoInLinea();
                Record.Database = this.Database;
                Record.LoadFrom(reader);
                Add(Record);
            }
        }

        public void SelectAllByPedidoId(int pedidoId)
        {
            // Cleared first so that repeated calls for different pedidos do not mix their lines.
            Clear();
            using (TFbReader r = new TFbReader(Database))
            {
                r.Text = "SELECT * FROM T21 WHERE T21$2 = @T21$2";
                r.Params.Add("@T21$2", pedidoId);
                r.Open();
                LoadFrom(r);
            }
        }

        /// <summary>
        /// Only amount fields are summed; the percentages, quantity and price of the returned
        /// TValoracion are left as its constructor sets them.
        /// </summary>
        public TValoracion GetValoracion()
        {
            TValoracion V = new TValoracion();
            foreach (TPedidoInLinea Linea in this)
            {
                V.ImporteInicial += Linea.ImporteInicial;
                V.ImporteDescuento1 += Linea.ImporteDescuento1;
                V.ImporteDescuento2 += Linea.ImporteDescuento2;
                V.BaseImponible += Linea.BaseImponible;
                V.ImporteImpuesto += Linea.ImporteImpuesto;
                V.ImporteRecargo += Linea.ImporteRecargo;
                V.ImporteTotal += Linea.ImporteTotal;
            }
            return V;
        }
    }
}
