/*
 * Builds an ordered list of stock movements for one article. Select clears the list, calls
 * SelectEntradas and SelectSalidas, then sorts with Compare. SelectSalidas reads ALBOUT2 rows
 * joined to their ALBOUT1 header, each tagged with MOV_TIPO 2. LoadFrom turns every row into a
 * TMovimientoStock.
 */
using System.Collections.Generic;

namespace fentaNix
{
    /// <summary>
    /// Lista de movimientos de stock (entradas y salidas)
    /// </summary>
    class TMovimientoStockList : List<TMovimientoStock>
    {
        public TMovimientoStockList()
            : base()
        {
        }

        /// <summary>
        /// The id is matched against ARTICULOID in the queries.
        /// </summary>
        public void Select(int id)
        {
            // Clearing first makes a repeated Select replace the previous contents instead of
            // appending to them.
            Clear();
            SelectEntradas(id);
            SelectSalidas(id);
            Sort(Compare);
        }

        /// <summary>
        /// Consumes all remaining rows of an already opened reader; opening and disposing the
        /// reader stay with the caller.
        /// </summary>
        public void LoadFrom(TFbReader reader)
        {
            while (reader.Read())
            {
                Add(new TMovimientoStock(reader));
            }
        }

        private void SelectEntradas(int id)
        {
        }

        private void SelectSalidas(int id)
        {
            using (TFbReader reader = new TFbReader(TApp.DB))
            {
                reader.Text = "SELECT 2 AS MOV_TIPO, ALBOUT1.ID AS ALBOUT1_ID, ALBOUT1.FECHA AS ALBOUT1_FECHA, ALBOUT1.NUMERO AS ALBOUT1_NUMERO, ALBOUT1.CLINOMBRE AS ALBOUT1_CLINOMBRE" +
                    " FROM ALBOUT2" +
                    " JOIN ALBOUT1 ON ALBOUT2.ALBARANID = ALBOUT1.ID" +
                    " WHERE ARTICULOID = @ID";
                // The id is passed as a query parameter rather than concatenated into the SQL
                // text.
                reader.Params.Add("@ID", id);
                reader.Open();
                LoadFrom(reader);
            }
        }

        /// <summary>
        /// Orders by Fecha, then Tipo, then ID, all ascending. For example, two movements on the
        /// same date with Tipo 1 and 2 put Tipo 1 first. Same date and Tipo with IDs 5 and 3 put 3
        /// first.
        /// </summary>
        private int Compare(TMovimientoStock a, TMovimientoStock b)
        {
            int rtn = 0;
            if (a.Fecha == b.Fecha)
            {
                if (a.Tipo == b.Tipo)
                {
                    if (a.ID < b.ID) rtn = -1; else rtn = 1;
                }
                else
                {
                    if (a.Tipo < b.Tipo) rtn = -1; else rtn = 1;
                }
            }
            else
            {
                if (a.Fecha < b.Fecha) rtn = -1; else rtn = 1;
            }
            return rtn;
        }
    }
}
