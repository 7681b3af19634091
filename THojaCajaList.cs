using System.Collections.Generic;

namespace fentaNix
{
    /// <summary>
    /// List of cash sheets read from T18.
    /// </summary>
    class THojaCajaList:List<THojaCaja>
    {
        public THojaCajaList()
        {
            
        }

        /// <summary>
        /// Appends without clearing. Select clears first, so repeated calls do not duplicate
        /// sheets.
        /// </summary>
        private void Read(TFbReader reader)
        {
            while (reader.Read())
            {
                this.Add(new THojaCaja(reader));
            }
        }

        /// <summary>
        /// Busca todas las hojas de caja, de la más reciente a la más antigua
        /// </summary>
        public void Select()
        {
            this.Clear();

            using (TFbReader reader = new TFbReader(TApp.DB))
            {
                reader.Text = "SELECT * FROM T18 ORDER BY T18$2 DESC";
                reader.Open();

                this.Read(reader);
            }
        }
    }
}
