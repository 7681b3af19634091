/*
 * Holds all FACTIN3 tax breakdown rows of one invoice, ordered by IVAID. Select clears the list,
 * so repeated calls replace the contents, while LoadFrom on its own appends. Each item is built
 * with the reader constructor of TFacturaInDesgloseIva, which reads the aliased columns selected
 * here.
 */
using System.Collections.Generic;
using fentaNix;

namespace fentaNix
{
    class TFacturaInDesgloseIvaList : List<TFacturaInDesgloseIva>
    {
        //*****************************
        //      METODOS PUBLICOS
        //*****************************

        //Constructores
        public TFacturaInDesgloseIvaList()
        {
        }

        /// <summary>
        /// The id is an invoice id matched against FACTURAID, not a FACTIN3 row ID.
        /// </summary>
        public TFacturaInDesgloseIvaList(int id)
        {
            Select(id);
        }

        public void LoadFrom(TFbReader reader)
        {
            // Each Read advances to the next row, and the item constructor reads that row without
            // advancing again. An empty result adds nothing.
            while (reader.Read())
            {
                Add(new TFacturaInDesgloseIva(reader));
            }
        }

        public void Select(int id)
        {
            Clear();

            using (TFbReader reader = new TFbReader(TApp.DB))
            {
                // Repeats the column list of TFacturaInDesgloseIva.FIELDS word for word, so both
                // must change together for LoadFrom to find its aliases.
                reader.Text = "SELECT FACTIN3.ID AS FACTIN3_ID, " +
                            "FACTIN3.FACTURAID AS FACTIN3_FACTURAID, " +
                            "FACTIN3.IVAID AS FACTIN3_IVAID, " +
                            "FACTIN3.IVAPORCENTAJE AS FACTIN3_IVAPORCENTAJE, " +
                            "FACTIN3.REQPORCENTAJE AS FACTIN3_REQPORCENTAJE, " +
                            "FACTIN3.BASEIMPONIBLE AS FACTIN3_BASEIMPONIBLE, " +
                            "FACTIN3.IVAIMPORTE AS FACTIN3_IVAIMPORTE, " +
                            "FACTIN3.REQIMPORTE AS FACTIN3_REQIMPORTE, " +
                            "FACTIN3.IMPORTETOTAL AS FACTIN3_IMPORTETOTAL " +
                            "FROM FACTIN3 " +
                            "WHERE FACTURAID = @ID " +
                            "ORDER BY IVAID";

                reader.Params.Add("@ID", id);
                reader.Open();
                LoadFrom(reader);
            }
        }
    }
}
