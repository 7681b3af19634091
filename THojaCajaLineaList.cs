/*
 * Holds all T19 lines that belong to one sheet, selected by T19$2 and ordered by ID. Each row is
 * turned into a THojaCajaLinea using its reader constructor.
 */
using System.Collections.Generic;
using System.Linq;

namespace fentaNix
{
    internal class THojaCajaLineaList : List<THojaCajaLinea>
    {
        public THojaCajaLineaList()
        {
        }

        /// <summary>
        /// The id argument is a sheet ID (T19$2), not a line ID.
        /// </summary>
        public THojaCajaLineaList(int id)
        {
            this.Select(id);
        }

        private void Read(TFbReader reader)
        {
            while (reader.Read())
            {
                this.Add(new THojaCajaLinea(reader));
            }
        }

        public void Select(int id)
        {
            // Clearing first means a repeated Select replaces the contents instead of appending to
            // them.
            this.Clear();

            using (var reader = new TFbReader(TApp.DB))
            {
                reader.Text = @"SELECT * FROM T19 WHERE T19$2 = @T19$2 ORDER BY T19$1";
                reader.Params.Add("@T19$2", id);
                reader.Open();
                this.Read(reader);
            }
        }
    }
}
