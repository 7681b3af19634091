/*
 * Maps one row of table t8 onto ID, Fecha, FechaLimite, Asunto and Texto (columns t8$1 to t8$5).
 * Select loads a row by id, Save chooses Insert or Update according to whether ID is zero, and
 * Delete removes the row. Every query runs on Database, which starts as TApp.DB and can be
 * replaced, as TNotaList does for each item it loads.
 */
using System;
using System.Linq;

namespace fentaNix
{
    class TNota
    {
        /// <summary>
        /// Connection used by Select, Insert, Update, Delete and GenID.
        /// </summary>
        public TFbDataBase Database { get; set; } = TApp.DB;

        public TNota()
        {
            Init();
        }

        /// <summary>
        /// Expects a reader already positioned on a row, since it does not call Read itself.
        /// </summary>
        public TNota(TFbReader reader)
        {
            LoadFrom(reader);
        }

        public int ID { get; set; }
        public DateTime Fecha { get; set; }
        public DateTime FechaLimite { get; set; }
        public string Asunto { get; set; }
        public string Texto { get; set; }

        /// <summary>
        /// ID 0 marks an unsaved note, which Save will insert.
        /// </summary>
        public void Init()
        {
            ID = 0;
            Fecha = DateTime.MinValue;
            FechaLimite = DateTime.MinValue;
            Asunto = "";
            Texto = "";
        }

        /// <summary>
        /// Reads the current row by column name; the caller must have moved the reader onto a row
        /// first.
        /// </summary>
        public void LoadFrom(TFbReader reader)
        {
            ID = reader.GetIntField("t8$1");
            Fecha = reader.GetDateTimeField("t8$2");
            FechaLimite = reader.GetDateTimeField("t8$3");
            Asunto = reader.GetStringField("t8$4");
            Texto = reader.GetStringField("t8$5");
        }

        /// <summary>
        /// When the id matched no row, Init resets the object, so ID becomes 0 and a later Save
        /// would insert a new row.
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
            using (TFbReader reader = new TFbReader(Database))
            {
                reader.Text = "select * from t8 where t8$1 = @t8$1";
                reader.Params.Add("t8$1", id);
                reader.Open();
                Read(reader);
            }
        }

        /// <summary>
        /// For example, a new TNota() has ID 0, so Save calls Insert, which takes an id from
        /// gen_t8$1. A second Save then sees the nonzero ID and updates.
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

        /// <summary>
        /// Takes the next value of the gen_t8$1 generator through Database.
        /// </summary>
        public void GenID()
        {
            ID = Database.SelectNextValueFor("gen_t8$1");
        }

        public void Insert()
        {
            // An ID set beforehand is kept, so a caller can insert a row with a chosen id.
            if (ID == 0)
            {
                GenID();
            }
            TFbCommand qry = new TFbCommand(Database);
            qry.Text = "insert into t8 ( t8$1, t8$2, t8$3, t8$4, t8$5 ) values ( @t8$1, @t8$2, @t8$3, @t8$4, @t8$5 )";
            qry.Params.Add("@t8$1", ID);
            qry.Params.Add("@t8$2", Fecha);
            qry.Params.Add("@t8$3", FechaLimite);
            qry.Params.Add("@t8$4", Asunto);
            qry.Params.Add("@t8$5", Texto);
            qry.Execute();
        }

        public void Update()
        {
            TFbCommand qry = new TFbCommand(Database);
            // The key column t8$1 appears only in the WHERE clause and is never changed.
            qry.Text = "update t8 set t8$2 = @t8$2, t8$3 = @t8$3, t8$4 = @t8$4, t8$5 = @t8$5 where t8$1 = @t8$1";
            qry.Params.Add("t8$1", ID);
            qry.Params.Add("t8$2", Fecha);
            qry.Params.Add("t8$3", FechaLimite);
            qry.Params.Add("t8$4", Asunto);
            qry.Params.Add("t8$5", Texto);
            qry.Execute();
        }

        public void Delete()
        {
            TFbCommand qry = new TFbCommand(Database);
            qry.Text = "delete from t8 where t8$1 = @t8$1";
            // Deletes by the current ID; the in-memory fields are left as they were.
            qry.Params.Add("t8$1", ID);
            qry.Execute();
        }

        /// <summary>
        /// Case-insensitive substring match on Asunto and Texto, for the filter box of TTablaNotas.
        /// An empty filter matches every note.
        /// </summary>
        public bool Contains(string value)
        {
            bool resultado = true;
            if (value != "")
            {
                // For example, value "abc" becomes "ABC" and is sought inside the upper-cased
                // Asunto and Texto.
                string filtro = value.ToUpper();
                resultado = Asunto.ToUpper().Contains(filtro) || Texto.ToUpper().Contains(filtro);
            }
            return resultado;
        }
    }
}
