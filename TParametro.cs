namespace fentaNix
{
    /// <summary>
    /// Representa un parámetro de aplicación.
    /// </summary>
    internal sealed class TParametro
    {
        #region Constructors
        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        public TParametro()
        {
            
        }

        /// <summary>
        /// Constructor especializado.
        /// </summary>
        /// <param name="id">Identificador del parámetro en la base de datos.</param>
        public TParametro(int id)
        {
            this.ID = id;
            this.Select();
        }

        /// <summary>
        /// Constructor especializado.
        /// </summary>
        /// <param name="reader">Lector con el registro que hace de fuente de datos.</param>
        public TParametro(TFbReader reader)
        {
            this.InitFrom(reader);
        }
        #endregion

        #region Members
        /// <summary>
        /// Indentificador del parámetro en la base de datos.
        /// </summary>
        public int ID
        {
            get;
            set;
        }

        /// <summary>
        /// Contenido del parámetro.
        /// </summary>
        public string Data
        {
            get;
            set;
        }
        #endregion

        #region Functions
        /// <summary>
        /// Inicializa un registro.
        /// </summary>
        public void Init()
        {
            this.Data = "";
        }

        /// <summary>
        /// Inicializa un registro definiendo la fuente de datos.
        /// </summary>
        /// <param name="reader">Lector con el registro que hace de fuente de datos.</param>
        public void InitFrom(TFbReader reader)
        {
            this.ID = reader.GetIntField("t2$1");
            this.Data = reader.GetStringField("t2$2");
        }

        /// <summary>
        /// Lee un registro.
        /// </summary>
        /// <param name="reader">Lector con el registro que hace de fuente de datos.</param>
        private void Read(TFbReader reader)
        {
            // A missing row resets Data to "" instead of leaving the previous value in place.
            if (reader.Read())
            {
                this.InitFrom(reader);
            }
            else
            {
                this.Init();
            }
        }

        /// <summary>
        /// Obtiene el valor de un parámetro a partir de su identificador.
        /// </summary>
        /// <param name="id">Identificador del parámetro.</param>
        /// <returns>Contenido del parámetro.</returns>
        public static string Select(int id)
        {
            return (new TParametro(id).Data);
        }

        /// <summary>
        /// Obtiene los datos correspondientes al parámetro actual a partir de su identificador.
        /// </summary>
        public void Select()
        {
            TFbReader reader;

            using (reader = new TFbReader(TApp.DB))
            {
                reader.Text = "select * from t2 where t2$1 = @t2$1";
                reader.Params.Add("@t2$1", this.ID);
                reader.Open();

                this.Read(reader);
            }
        }

        /// <summary>
        /// Guarda un valor de parámetro a partir de su identificador.
        /// </summary>
        /// <param name="id">Identificador del parámetro.</param>
        /// <param name="value">Valor que se guardará.</param>
        public static void Save(int id, string value)
        {
            TParametro p = new TParametro(id);
            p.Data = value;
            p.Save();
        }

        /// <summary>
        /// Guarda los datos correspondientes al parámetro actual.
        /// </summary>
        public void Save()
        {
            // Existence is checked with a separate query, so the check and the write are two round
            // trips to the database.
            if (this.Exists())
            {
                this.Update();
            }
            else
            {
                this.Insert();
            }
        }

        /// <summary>
        /// Indica si el parámetro actual existe o no en la base de datos.
        /// </summary>
        /// <returns>Un valor que indica si el parámetro actual existe o no en la base de datos.</returns>
        private bool Exists()
        {
            bool result = false;
            TFbReader reader;

            using (reader = new TFbReader(TApp.DB))
            {
                reader.Text = "select count(*) as resultado from t2 where t2$1 = @t2$1";
                reader.Params.Add("@t2$1", this.ID);
                reader.Open();

                if (reader.Read())
                {
                    result = (reader.GetIntField("resultado") > 0);
                }
            }

            return result;
        }

        /// <summary>
        /// Inserta un nuevo parámetro en la base de datos.
        /// </summary>
        private void Insert()
        {
            TFbCommand cmd = new TFbCommand(TApp.DB);
            cmd.Text = "insert into t2 ( t2$1, t2$2 )values ( @t2$1, @t2$2 )";
            cmd.Params.Add("@t2$1", this.ID);
            cmd.Params.Add("@t2$2", this.Data);

            cmd.Execute();
        }

        /// <summary>
        /// Actualiza un parámetro existente en la base de datos.
        /// </summary>
        private void Update()
        {
            TFbCommand cmd = new TFbCommand(TApp.DB);
            cmd.Text = "update t2 set t2$2 = @t2$2 where t2$1 = @t2$1";
            cmd.Params.Add("@t2$1", this.ID);
            cmd.Params.Add("@t2$2", this.Data);

            cmd.Execute();
        }

        /// <summary>
        /// Elimina un parámetro existente.
        /// </summary>
        public void Delete()
        {
            TFbCommand cmd = new TFbCommand(TApp.DB);
            cmd.Text = "delete from t2 where t2$1 = @t2$1";
            cmd.Params.Add("@t2$1", this.ID);

            cmd.Execute();
        }
        #endregion
    }
}
