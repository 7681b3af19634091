/*
 * Maps one T14 row to a TCobro object and back. Fields are filled from defaults, a reader or
 * another TCobro, and Save, Delete and Select run parameterized commands against TApp.DB. Save
 * picks insert or update by whether ID is still 0, and Insert takes a new key from generator
 * GEN_T14$1 before writing all five columns.
 */
namespace fentaNix
{
    using System;
    using System.Runtime.CompilerServices;

    internal class TCobro
    {
        public int ID;
        public int FacturaID;
        public DateTime Fecha;
        public decimal Importe;
        public string Comentario;

        public TCobro()
        {
            // A fresh object has ID 0, so a later Save inserts it.
            this.Inicializar();
        }

        public TCobro(TFbReader reader)
        {
            this.LoadFrom(reader);
        }

        public TCobro(TCobro cobro)
        {
            this.LoadFrom(cobro);
        }

        public void Delete()
        {
            TFbCommand command = new TFbCommand(TApp.DB);
            command.Text = "DELETE FROM T14 WHERE T14$1 = @T14$1";
            command.Params.Add("@T14$1", this.ID);
            command.Execute();
        }

        public void GenID()
        {
            // Overwrites ID with the generator's next value; Insert calls this unless genID is
            // false.
            this.ID = TApp.DB.SelectNextValueFor("GEN_T14$1");
        }

        public void Inicializar()
        {
            this.ID = 0;
            this.FacturaID = 0;
            this.Fecha = DateTime.MinValue;
            this.Importe = 0M;
            this.Comentario = "";
        }

        /// <summary>
        /// With genID false the current ID is written as it stands, so the caller must supply the
        /// key.
        /// </summary>
        public void Insert(bool genID = true)
        {
            if (genID)
            {
                this.GenID();
            }
            TFbCommand command = new TFbCommand(TApp.DB);
            command.Text = "INSERT INTO T14 ( T14$1, T14$2, T14$3, T14$4, T14$5 ) VALUES ( @T14$1, @T14$2, @T14$3, @T14$4, @T14$5 )";
            command.Params.Add("@T14$1", this.ID);
            command.Params.Add("@T14$2", this.FacturaID);
            command.Params.Add("@T14$3", this.Fecha);
            command.Params.Add("@T14$4", this.Importe);
            command.Params.Add("@T14$5", this.Comentario);
            command.Execute();
        }

        public void LoadFrom(TFbReader reader)
        {
            // Columns T14$1 to T14$5 are read in the same order that Insert writes them.
            this.ID = reader.GetIntField("T14$1");
            this.FacturaID = reader.GetIntField("T14$2");
            this.Fecha = reader.GetDateTimeField("T14$3");
            this.Importe = reader.GetDecimalField("T14$4");
            this.Comentario = reader.GetStringField("T14$5");
        }

        public void LoadFrom(TCobro cobro)
        {
            this.ID = cobro.ID;
            this.FacturaID = cobro.FacturaID;
            this.Fecha = cobro.Fecha;
            this.Importe = cobro.Importe;
            this.Comentario = cobro.Comentario;
        }

        private void Read(TFbReader reader)
        {
            // Only the first row of the open reader is used; with no row every field goes back to
            // its Inicializar default, leaving ID at 0.
            if (reader.Read())
            {
                this.LoadFrom(reader);
            }
            else
            {
                this.Inicializar();
            }
        }

        public void Save()
        {
            // ID 0 marks an object not yet stored, for example after the default constructor or
            // after a Select that found nothing; any other ID is updated in place.
            if (this.ID == 0)
            {
                this.Insert(true);
            }
            else
            {
                this.Update();
            }
        }

        public void Select(int id)
        {
            using (TFbReader reader = new TFbReader(TApp.DB))
            {
                reader.Text = "SELECT * FROM T14 WHERE T14$1 = @T14$1";
                reader.Params.Add("@T14$1", id);
                reader.Open();
                this.Read(reader);
            }
        }

        public void Update()
        {
            TFbCommand command = new TFbCommand(TApp.DB);
            // FacturaID is not written here, so column T14$2 keeps the value it was given at
            // insert.
            command.Text = "UPDATE T14 SET T14$3 = @T14$3, T14$4 = @T14$4, T14$5 = @T14$5 WHERE T14$1 = @T14$1";
            command.Params.Add("@T14$1", this.ID);
            command.Params.Add("@T14$3", this.Fecha);
            command.Params.Add("@T14$4", this.Importe);
            command.Params.Add("@T14$5", this.Comentario);
            command.Execute();
        }
    }
}
