/*
 * Maps one row of table T10, an invoice series with an ID and a suffix, to an object and back.
 * Select loads a row by ID and falls back to Inicializar when none matches, so an ID of 0 marks an
 * unsaved series. Save then chooses Insert or Update from that ID. Insert draws a new ID from the
 * GEN_T10$1 generator unless the caller asks it to keep the current one.
 */
namespace fentaNix
{
    /// <summary>
    /// Clase que representa un registro de la tabla T10 de la base de datos
    /// correspondiente a las series de facturas.
    /// </summary>
    class TFacturaSerie
    {
        public TFacturaSerie()
        {
            this.Inicializar();
        }

        public TFacturaSerie(TFbReader reader)
        {
            this.LoadFrom(reader);
        }

        /// <summary>
        /// Chaining to the default constructor resets the fields first, although Select also resets
        /// them when no row is found.
        /// </summary>
        public TFacturaSerie(int id):this()
        {
            this.Select(id);
        }

        //PROPERTIES
        public int ID { get; set; }
        public string Sufijo { get; set; }
        

        public void Inicializar()
        {
            this.ID = 0;
            this.Sufijo = "";
        }

        public void LoadFrom(TFbReader reader)
        {
            this.ID = reader.GetIntField("T10$1");
            this.Sufijo = reader.GetStringField("T10$2");
        }

        /// <summary>
        /// Reads at most one row; a missing row leaves the object in its initial state with ID 0,
        /// which IsNew treats as unsaved.
        /// </summary>
        private void Read(TFbReader reader)
        {
            if (reader.Read())
            {
                this.LoadFrom(reader);
            }
            else
            {
                this.Inicializar();
            }
        }

        public void Select(int id)
        {
            using (TFbReader reader = new TFbReader(TApp.DB))
            {
                reader.Text = "SELECT * FROM T10 WHERE T10$1 = @T10$1";
                reader.Params.Add("@T10$1", id);
                reader.Open();

                this.Read(reader);
            }
        }

        //FUNCIONES IMPORTANTES

        public bool IsNew()
        {
            return this.ID == 0;
        }

        public void Save()
        {
            if (this.IsNew())
            {
                this.Insert();
            }
            else
            {
                this.Update();
            }
        }

        private void GetID()
        {
            this.ID = TApp.DB.SelectNextValueFor("GEN_T10$1");
        }

        /// <summary>
        /// Passing false keeps the ID already set instead of drawing a new one, for rows whose key
        /// the caller chooses.
        /// </summary>
        public void Insert(bool genID = true)
        {
            if (genID)
            {
                this.GetID();
            }

            TFbCommand c = new TFbCommand(TApp.DB);

            c.Text =
                "INSERT INTO T10 ( " +
                "T10$1, T10$2 ) VALUES ( " +
                "@T10$1, @T10$2 )";

            c.Params.Add("@T10$1", this.ID);
            c.Params.Add("@T10$2", this.Sufijo);

            c.Execute();
        }

        /// <summary>
        /// Only the suffix column is written; the ID is the key and is never changed here.
        /// </summary>
        public void Update()
        {
            TFbCommand c = new TFbCommand(TApp.DB);

            c.Text =
                "UPDATE T10 SET " +
                "T10$2  = @T10$2 " +
                "WHERE T10$1 = @T10$1";

            c.Params.Add("@T10$1", this.ID);
            c.Params.Add("@T10$2", this.Sufijo);

            c.Execute();
        }

        /// <summary>
        /// Removes the row that matches the current ID; the fields in memory keep their values.
        /// </summary>
        public void Delete()
        {
            TFbCommand c = new TFbCommand(TApp.DB);

            c.Text =
                "DELETE FROM T10 " +
                "WHERE T10$1 = @T10$1";

            c.Params.Add("@T10$1", this.ID);

            c.Execute();
        }

    }
}
