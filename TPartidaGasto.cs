using System;

namespace fentaNix
{
    /// <summary>
    /// Expense category, stored in t39 (code and description). Expenses in t40 refer to it by ID.
    /// </summary>
    class TPartidaGasto
    {
        /// <summary>
        /// Always the shared application database, read at each use.
        /// </summary>
        public TFbDataBase Database { get { return TApp.DB; } }

        public TPartidaGasto()
        {
            Init();
        }

        public TPartidaGasto(TFbReader reader)
        {
            LoadFrom(reader);
        }

        public int ID { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }

        public void Init()
        {
            ID = 0;
            Codigo = "";
            Descripcion = "";
        }

        /// <summary>
        /// Reads the t39 columns, also from a t40 row joined with t39, where a missing category
        /// gives ID 0 and empty texts.
        /// </summary>
        public void LoadFrom(TFbReader r)
        {
            ID = r.GetIntField("t39$1");
            Codigo = r.GetStringField("t39$2");
            Descripcion = r.GetStringField("t39$3");
        }

        public void LoadFrom(TPartidaGasto p)
        {
            ID = p.ID;
            Codigo = p.Codigo;
            Descripcion = p.Descripcion;
        }

        /// <summary>
        /// When no row matches, every field is reset by Init, so ID becomes 0.
        /// </summary>
        private void Read(TFbReader reader)
        {
            if (reader.Read())
            {
                LoadFrom(reader);
            }
            else
            {
                Init();
            }
        }

        public void Select(int id)
        {
            using (TFbReader r = new TFbReader(Database))
            {
                r.Text = "select * from t39" +
                         " where t39$1 = @t39$1";
                r.Params.Add("t39$1", id);
                r.Open();
                Read(r);
            }
        }

        /// <summary>
        /// ID 0 marks a category that was never stored: it is inserted with a new ID.
        /// </summary>
        public void Save()
        {
            if (ID == 0)
            {
                Insert();
            }
            else
            {
                Update();
            }
        }

        private void Insert()
        {
            ID = Database.SelectNextValueFor("gen_t39$1");

            TFbCommand command = new TFbCommand(Database)
            {
                Text = "insert into t39" +
                       " ( t39$1, t39$2, t39$3 ) values ( @t39$1, @t39$2, @t39$3 )"
            };
            command.Params.Add("t39$1", ID);
            command.Params.Add("t39$2", Codigo);
            command.Params.Add("t39$3", Descripcion);
            command.Execute();
        }

        private void Update()
        {
            TFbCommand command = new TFbCommand(Database)
            {
                Text = "update t39" +
                       " set t39$2 = @t39$2, t39$3 = @t39$3" +
                       " where t39$1 = @t39$1"
            };
            command.Params.Add("t39$1", ID);
            command.Params.Add("t39$2", Codigo);
            command.Params.Add("t39$3", Descripcion);
            command.Execute();
        }

        /// <summary>
        /// Deletes the category only; expenses that refer to it keep its ID and show no category.
        /// </summary>
        public void Delete()
        {
            TFbCommand command = new TFbCommand(Database)
            {
                Text = "delete from t39" +
                       " where t39$1 = @t39$1"
            };
            command.Params.Add("t39$1", ID);
            command.Execute();
        }

        /// <summary>
        /// An empty filter matches everything. The match ignores case and checks description and
        /// code.
        /// </summary>
        public bool Contains(string f)
        {
            bool r = true;
            if (f != "")
            {
                string s = f.ToUpper();
                r = Descripcion.ToUpper().Contains(s) || Codigo.ToUpper().Contains(s);
            }
            return r;
        }

        public string GetStringForFiltro()
        {
            if (ID != 0)
            {
                return Descripcion;
            }
            return "Todas";
        }
    }
}
