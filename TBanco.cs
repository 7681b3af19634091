using System;
using System.Linq;

namespace fentaNix
{
    /// <summary>
    /// A bank with its entity code (Entidad), name and BIC, stored in table t37.
    /// </summary>
    class TBanco
    {
        public TBanco()
        {
            Init();
        }

        public int ID { get; set; }
        public int Entidad { get; set; }
        public string Nombre { get; set; }
        public string BIC { get; set; }

        public void Init()
        {
            ID = 0;
            Entidad = 0;
            Nombre = "";
            BIC = "";
        }

        /// <summary>
        /// Reads the t37 columns, so it also loads the bank of a t38 row joined with t37.
        /// </summary>
        public void LoadFrom(TFbReader reader)
        {
            ID = reader.GetIntField("t37$1");
            Entidad = reader.GetIntField("t37$2");
            Nombre = reader.GetStringField("t37$3");
            BIC = reader.GetStringField("t37$4");
        }

        /// <summary>
        /// The entity code as the four digits of a Spanish account, e.g. 49 gives "0049".
        /// </summary>
        public string GetEntidadString()
        {
            return Entidad.ToString("0000");
        }

        /// <summary>
        /// Case-insensitive match on the entity code, the name and the BIC. An empty filter
        /// matches every bank.
        /// </summary>
        public bool Contains(string filtro)
        {
            bool resultado = true;

            if (filtro != "")
            {
                string texto = (GetEntidadString() + " " + Nombre + " " + BIC).ToUpper();
                resultado = texto.Contains(filtro.ToUpper());
            }

            return resultado;
        }

        /// <summary>
        /// When no row is found the bank is reset, so ID becomes 0 and a later Save inserts.
        /// </summary>
        private void Read(TFbReader reader)
        {
            if (reader.Read())
                LoadFrom(reader);
            else
                Init();
        }

        public void Select(int id)
        {
            using (TFbReader reader = new TFbReader(TApp.DB))
            {
                reader.Text = "select * from t37 where t37$1 = @t37$1";
                reader.Params.Add("t37$1", id);
                reader.Open();
                Read(reader);
            }
        }

        /// <summary>
        /// ID 0 means the bank is not yet stored.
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
            ID = TApp.DB.SelectNextValueFor("gen_t37$1");

            TFbCommand qry = new TFbCommand(TApp.DB);
            qry.Text = "insert into t37 ( t37$1, t37$2, t37$3, t37$4 ) values ( @t37$1, @t37$2, @t37$3, @t37$4 )";
            qry.Params.Add("t37$1", ID);
            qry.Params.Add("t37$2", Entidad);
            qry.Params.Add("t37$3", Nombre);
            qry.Params.Add("t37$4", BIC);
            qry.Execute();
        }

        private void Update()
        {
            TFbCommand qry = new TFbCommand(TApp.DB);
            qry.Text = "update t37 set t37$2 = @t37$2, t37$3 = @t37$3, t37$4 = @t37$4 where t37$1 = @t37$1";
            qry.Params.Add("t37$1", ID);
            qry.Params.Add("t37$2", Entidad);
            qry.Params.Add("t37$3", Nombre);
            qry.Params.Add("t37$4", BIC);
            qry.Execute();
        }

        /// <summary>
        /// Deletes by ID only; accounts of this bank are kept and then show no bank name.
        /// </summary>
        public void Delete()
        {
            TFbCommand qry = new TFbCommand(TApp.DB);
            qry.Text = "delete from t37 where t37$1 = @t37$1";
            qry.Params.Add("t37$1", ID);
            qry.Execute();
        }
    }
}
