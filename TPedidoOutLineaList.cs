/*
 * Loads all lines of one order from T29 into a list and adds up their amounts into a TValoracion.
 */
namespace fentaNix
{
    using System;
    using System.Collections.Generic;

    class TPedidoOutLineaList : List<TPedidoOutLinea>
    {

        public TPedidoOutLineaList()
        {
        }

        public TPedidoOutLineaList(Int32 id)
        {
            this.Select(id);
        }

        /// <summary>
        /// Has no default value, unlike a single line's Database; each loaded line is given this
        /// database.
        /// </summary>
        public TFbDataBase Database
        {
            get;
            set;
        }

        private void LoadFrom(TFbReader reader)
        {
            while (reader.Read())
            {
                TPedidoOutLinea linea = new TPedidoOutLinea();
                linea.Database = this.Database;
                linea.LoadFrom(reader);
                this.Add(linea);
            }
        }

        /// <summary>
        /// Clears the list first, so a repeated call replaces it. The lines come back ordered by
        /// their own key.
        /// </summary>
        public void Select(Int32 id)
        {
            this.Clear();
            using (TFbReader reader = new TFbReader(this.Database))
            {
                reader.Text = "SELECT * FROM T29 WHERE T29$2 = @T29$2 ORDER BY T29$1";
                reader.Params.Add("T29$2", id);
                reader.Open();
                this.LoadFrom(reader);
            }
        }

        /// <summary>
        /// Sums only the amounts; the percentage fields keep TValoracion's defaults, and an empty
        /// list returns a fresh TValoracion.
        /// </summary>
        public TValoracion GetValoracion()
        {
            TValoracion res = new TValoracion();
            foreach (TPedidoOutLinea i in this)
            {
                res.ImporteInicial += i.ImporteInicial;
                res.ImporteDescuento1 += i.ImporteDescuento1;
                res.ImporteDescuento2 += i.ImporteDescuento2;
                res.BaseImponible += i.BaseImponible;
                res.ImporteImpuesto += i.ImporteImpuesto;
                res.ImporteRecargo += i.ImporteRecargo;
                res.ImporteTotal += i.ImporteTotal;
            }
            return res;
        }

    }
}
