using System;

namespace fentaNix
{
    /// <summary>
    /// One expense, stored in t40: date, category (t40$3, the ID of a t39 row), description and
    /// amount. Partida holds the whole category, read with the expense.
    /// </summary>
    class TGasto
    {
        public TGasto()
        {
            Init();
        }

        public TGasto(TFbReader reader)
        {
            LoadFrom(reader);
        }

        public int ID { get; set; }
        public DateTime Fecha { get; set; }
        public string Descripcion { get; set; }
        public decimal Cantidad { get; set; }
        public TPartidaGasto Partida { get; set; } = new TPartidaGasto();

        public void Init()
        {
            ID = 0;
            Fecha = DateTime.MinValue;
            Descripcion = "";
            Cantidad = 0;
            Partida.Init();
        }

        /// <summary>
        /// Reads a t40 row joined with t39, as the selects here and in TGastoList return it.
        /// </summary>
        public void LoadFrom(TFbReader r)
        {
            ID = r.GetIntField("t40$1");
            Fecha = r.GetDateTimeField("t40$2");
            Descripcion = r.GetStringField("t40$4");
            Cantidad = r.GetDecimalField("t40$5");
            Partida.LoadFrom(r);
        }

        public void Select(int id)
        {
            using (TFbReader r = new TFbReader(TApp.DB))
            {
                r.Text = "select * from t40 left join t39 on t39$1 = t40$3" +
                         " where t40$1 = @t40$1";
                r.Params.Add("t40$1", id);
                r.Open();
                if (r.Read())
                {
                    LoadFrom(r);
                }
                else
                {
                    Init();
                }
            }
        }

        /// <summary>
        /// ID 0 marks an expense that was never stored: it is inserted with a new ID.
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
            ID = TApp.DB.SelectNextValueFor("gen_t40$1");

            TFbCommand command = new TFbCommand(TApp.DB)
            {
                Text = "insert into t40" +
                       " ( t40$1, t40$2, t40$3, t40$4, t40$5 ) values" +
                       " ( @t40$1, @t40$2, @t40$3, @t40$4, @t40$5 )"
            };
            command.Params.Add("t40$1", ID);
            command.Params.Add("t40$2", Fecha);
            command.Params.Add("t40$3", Partida.ID);
            command.Params.Add("t40$4", Descripcion);
            command.Params.Add("t40$5", Cantidad);
            command.Execute();
        }

        private void Update()
        {
            TFbCommand command = new TFbCommand(TApp.DB)
            {
                Text = "update t40" +
                       " set t40$2 = @t40$2, t40$3 = @t40$3, t40$4 = @t40$4, t40$5 = @t40$5" +
                       " where t40$1 = @t40$1"
            };
            command.Params.Add("t40$1", ID);
            command.Params.Add("t40$2", Fecha);
            command.Params.Add("t40$3", Partida.ID);
            command.Params.Add("t40$4", Descripcion);
            command.Params.Add("t40$5", Cantidad);
            command.Execute();
        }

        public void Delete()
        {
            TFbCommand command = new TFbCommand(TApp.DB)
            {
                Text = "delete from t40" +
                       " where t40$1 = @t40$1"
            };
            command.Params.Add("t40$1", ID);
            command.Execute();
        }

        /// <summary>
        /// An empty filter matches everything. The match ignores case and checks the description
        /// and the category's description.
        /// </summary>
        public bool Contains(string f)
        {
            bool r = true;
            if (f != "")
            {
                string s = f.ToUpper();
                r = Descripcion.ToUpper().Contains(s) || Partida.Descripcion.ToUpper().Contains(s);
            }
            return r;
        }
    }
}
