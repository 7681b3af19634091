/*
 * A list of T24 headers loaded either in full or through a TFiltro, with grand totals computed on
 * demand. SelectAll builds the query, and LoadFrom turns each row into a header that shares the
 * list's database. Calculate sums the loaded headers into read-only totals. Loading does not
 * refresh those totals, so Calculate must run after each SelectAll.
 */
using System;
using System.Collections.Generic;

namespace fentaNix
{
    internal class TFacturaInCabeceraList : List<TFacturaInCabecera>
    {
        #region Miembros

        /// <summary>
        /// Handed to every header created by LoadFrom.
        /// </summary>
        public TFbDataBase Database { get; set; } = TApp.DB;

        #endregion Miembros

        #region Constructores

        public TFacturaInCabeceraList()
        {
        }

        #endregion Constructores

        #region Propiedades

        /// <summary>
        /// Set only by Calculate; they keep their last values across new loads.
        /// </summary>
        public decimal ImporteInicial { get; private set; }
        public decimal ImporteDescuento { get; private set; }
        public decimal BaseImponible { get; private set; }
        public decimal ImporteImpuesto { get; private set; }
        public decimal ImporteRecargo { get; private set; }
        public decimal ImporteTotal { get; private set; }

        #endregion Propiedades

        #region Métodos

        /// <summary>
        /// Each header is built with Init and then overwritten by the row; rows are appended in
        /// query order.
        /// </summary>
        private void LoadFrom(TFbReader reader)
        {
            while (reader.Read())
            {
                TFacturaInCabecera c = new TFacturaInCabecera();
                c.Database = Database;
                c.LoadFrom(reader);
                Add(c);
            }
        }

        /// <summary>
        /// Unfiltered load ordered by T24$2 (Fecha) ascending, while the filtered overload puts the
        /// newest first.
        /// </summary>
        public void SelectAll()
        {
            Clear();

            using (TFbReader r = new TFbReader(Database))
            {
                r.Text =

@"SELECT *
FROM T24
ORDER BY T24$2";

                r.Open();
                LoadFrom(r);
            }
        }

        public void SelectAll(TFiltro f)
        {
            // A null filter falls back to the unfiltered, date-ascending load.
            if (f == null) { SelectAll(); return; }

            Clear();

            using (TFbReader r = new TFbReader(Database))
            {
                List<string> filtros = new List<string>();

                // MinValue means no lower bound; both date bounds are inclusive.
                if (f.DesdeFecha != DateTime.MinValue)
                {
                    filtros.Add("T24$2 >= @DESDE");
                    r.Params.Add("@DESDE", f.DesdeFecha);
                }

                if (f.HastaFecha != DateTime.MinValue)
                {
                    filtros.Add("T24$2 <= @HASTA");
                    r.Params.Add("@HASTA", f.HastaFecha);
                }

                // Supplier ID 0 means any supplier; f.Proveedor itself is dereferenced, so it must
                // not be null.
                if (f.Proveedor.ID != 0)
                {
                    filtros.Add("T24$4 = @PROVID");
                    r.Params.Add("@PROVID", f.Proveedor.ID);
                }

                // A state value of -1 means any state.
                if (f.EstadoFacturaIn.Value != -1)
                {
                    filtros.Add("T24$16 = @ESTADO");
                    r.Params.Add("@ESTADO", f.EstadoFacturaIn.Value);
                }

                // Conditions are joined with AND. A start date plus a state gives "WHERE T24$2 >=
                // @DESDE AND T24$16 = @ESTADO", and no conditions give an empty clause that
                // returns every row. Filter values travel only as parameters.
                string sfiltro = "";
                int n = filtros.Count;
                if (n > 0)
                {
                    sfiltro = "WHERE ";
                    for (int i = 0; i < n; i++)
                    {
                        sfiltro += filtros[i];
                        if (i < n - 1) sfiltro += " AND ";
                    }
                }

                // Newest date first, with ties broken by ascending ID.
                r.Text =

@"SELECT *
FROM T24 " + sfiltro + @"
ORDER BY T24$2 DESC, T24$1";

                r.Open();
                LoadFrom(r);
            }
        }

        /// <summary>
        /// Re-sums from the loaded headers, not from the database; ImporteDescuento takes each
        /// header's ImporteDescuento1.
        /// </summary>
        public void Calculate()
        {
            ImporteInicial = 0.00m;
            ImporteDescuento = 0.00m;
            BaseImponible = 0.00m;
            ImporteImpuesto = 0.00m;
            ImporteRecargo = 0.00m;
            ImporteTotal = 0.00m;
            foreach (TFacturaInCabecera fcab in this)
            {
                ImporteInicial += fcab.ImporteInicial;
                ImporteDescuento += fcab.ImporteDescuento1;
                BaseImponible += fcab.BaseImponible;
                ImporteImpuesto += fcab.ImporteImpuesto;
                ImporteRecargo += fcab.ImporteRecargo;
                ImporteTotal += fcab.ImporteTotal;
            }
        }

        /// <summary>
        /// Tax plus surcharge from the last Calculate, for example 210.00 + 5.20 = 215.20.
        /// </summary>
        public decimal GetImporteImpuestos()
        {
            return ImporteImpuesto + ImporteRecargo;
        }

        #endregion Métodos
    }
}
