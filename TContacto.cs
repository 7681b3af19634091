/*
 * Maps one t3 row to a TContacto object and back, working against the TFbDataBase in its Database
 * property, which every constructor sets to TApp.DB. Objects are filled from defaults, a reader or
 * another TContacto, and Save chooses Insert or Update by whether ID is 0. Contains gives a
 * case-insensitive match on Nombre or Empresa.
 */
namespace fentaNix
{
    using System;
    using System.Runtime.CompilerServices;

    internal class TContacto
    {
        public TContacto()
        {
            this.Database = TApp.DB;
            this.Init();
        }

        public TContacto(TFbReader reader)
        {
            this.Database = TApp.DB;
            this.InitFrom(reader);
        }

        public TContacto(TContacto contacto)
        {
            this.Database = TApp.DB;
            this.InitFrom(contacto);
        }

        public string Cargo { get; set; }

        /// <summary>
        /// Every command and reader this class builds uses this instance, so assigning another
        /// database redirects all later reads and writes of the object.
        /// </summary>
        public TFbDataBase Database { get; set; }

        public string EMail { get; set; }

        public string Empresa { get; set; }

        public void Delete()
        {
            TFbCommand command = new TFbCommand(this.Database);
            command.Text = "delete from t3 where t3$1 = @t3$1";
            command.Params.Add("@t3$1", this.ID);
            command.Execute();
        }

        public bool Contains(string value)
        {
            bool flag = true;
            // An empty search value matches every contact, so an empty filter keeps all items.
            if (value != "")
            {
                // Both sides are upper-cased so that, for example, "abc" matches a Nombre
                // containing "xABCx".
                string str = value.ToUpper();
                flag = this.Nombre.ToUpper().Contains(str) || this.Empresa.ToUpper().Contains(str);
            }
            return flag;
        }

        public void GenID()
        {
            this.ID = this.Database.SelectNextValueFor("gen_t3$1");
        }

        public int ID { get; set; }

        /// <summary>
        /// Resets every property except Database to its empty default.
        /// </summary>
        public void Init()
        {
            this.ID = 0;
            this.Empresa = "";
            this.Nombre = "";
            this.Cargo = "";
            this.TelefonoFijo = "";
            this.TelefonoMovil = "";
            this.EMail = "";
        }

        public void Insert()
        {
            // An ID of 0 draws a new value from gen_t3$1; a nonzero ID is inserted unchanged.
            if (this.ID == 0)
            {
                this.GenID();
            }
            TFbCommand command = new TFbCommand(this.Database);
            command.Text = "insert into t3 ( t3$1, t3$2, t3$3, t3$4, t3$5, t3$6, t3$7 ) VALUES ( @t3$1, @t3$2, @t3$3, @t3$4, @t3$5, @t3$6, @t3$7 )";
            command.Params.Add("@t3$1", this.ID);
            command.Params.Add("@t3$2", this.Empresa);
            command.Params.Add("@t3$3", this.Nombre);
            command.Params.Add("@t3$4", this.Cargo);
            command.Params.Add("@t3$5", this.TelefonoFijo);
            command.Params.Add("@t3$6", this.TelefonoMovil);
            command.Params.Add("@t3$7", this.EMail);
            command.Execute();
        }

        public void InitFrom(TFbReader reader)
        {
            // Columns t3$1 to t3$7 are read in the same order that Insert and Update write them.
            this.ID = reader.GetIntField("t3$1");
            this.Empresa = reader.GetStringField("t3$2");
            this.Nombre = reader.GetStringField("t3$3");
            this.Cargo = reader.GetStringField("t3$4");
            this.TelefonoFijo = reader.GetStringField("t3$5");
            this.TelefonoMovil = reader.GetStringField("t3$6");
            this.EMail = reader.GetStringField("t3$7");
        }

        public void InitFrom(TContacto contacto)
        {
            this.ID = contacto.ID;
            this.Empresa = contacto.Empresa;
            this.Nombre = contacto.Nombre;
            this.Cargo = contacto.Cargo;
            this.TelefonoFijo = contacto.TelefonoFijo;
            this.TelefonoMovil = contacto.TelefonoMovil;
            this.EMail = contacto.EMail;
        }

        public string Nombre { get; set; }

        private void Read(TFbReader reader)
        {
            // Only the first row is read; when none exists Init resets every property and ID
            // returns to 0, so a later Save inserts a new row.
            if (reader.Read())
            {
                this.InitFrom(reader);
            }
            else
            {
                this.Init();
            }
        }

        public void Save()
        {
            // Insert generates a key only for ID 0, so this path always gets a fresh key.
            if (this.ID == 0)
            {
                this.Insert();
            }
            else
            {
                this.Update();
            }
        }

        public void Select(int id)
        {
            using (TFbReader reader = new TFbReader(this.Database))
            {
                reader.Text = "select * from t3 where t3$1 = @t3$1";
                reader.Params.Add("@t3$1", id);
                reader.Open();
                this.Read(reader);
            }
        }

        public string TelefonoFijo { get; set; }

        public string TelefonoMovil { get; set; }

        public void Update()
        {
            TFbCommand command = new TFbCommand(this.Database);
            // Every column except the key t3$1 is rewritten, and the row is matched by ID.
            command.Text = "update t3 set t3$2 = @t3$2, t3$3 = @t3$3, t3$4 = @t3$4, t3$5 = @t3$5, t3$6 = @t3$6, t3$7 = @t3$7  where t3$1 = @t3$1";
            command.Params.Add("@t3$1", this.ID);
            command.Params.Add("@t3$2", this.Empresa);
            command.Params.Add("@t3$3", this.Nombre);
            command.Params.Add("@t3$4", this.Cargo);
            command.Params.Add("@t3$5", this.TelefonoFijo);
            command.Params.Add("@t3$6", this.TelefonoMovil);
            command.Params.Add("@t3$7", this.EMail);
            command.Execute();
        }
    }
}
