/*
 * Maps one row of table T19 to an object: an ID, the owning sheet (HojaID), a concept, entries,
 * exits and a balance. A line is filled either from a reader that is already positioned on a row,
 * or by Select(id). Save picks Insert or Update depending on whether ID is zero. Insert, Update
 * and Delete each finish by calling THojaCaja.UpdateSaldos for the line's HojaID. UpdateSaldo
 * writes only the balance column and makes no such call.
 */
namespace fentaNix
{
    internal class THojaCajaLinea
    {
        public THojaCajaLinea()
        {
            this.Inicializar();
        }

        /// <summary>
        /// The reader must already be positioned on a row. This constructor does not call Read, so
        /// it only copies the current row's columns.
        /// </summary>
        public THojaCajaLinea(TFbReader reader)
        {
            this.LoadFrom(reader);
        }

        public int ID { get; set; }
        public int HojaID { get; set; }
        public string Concepto { get; set; }
        public decimal Entradas { get; set; }
        public decimal Salidas { get; set; }
        public decimal Saldo { get; set; }

        public void Inicializar()
        {
            this.ID = 0;
            this.HojaID = 0;
            this.Concepto = "";
            this.Entradas = 0;
            this.Salidas = 0;
            this.Saldo = 0;
        }

        /// <summary>
        /// Columns T19$1 to T19$6 map, in order, to ID, HojaID, Concepto, Entradas, Salidas and
        /// Saldo.
        /// </summary>
        public void LoadFrom(TFbReader reader)
        {
            this.ID = reader.GetIntField("T19$1");
            this.HojaID = reader.GetIntField("T19$2");
            this.Concepto = reader.GetStringField("T19$3");
            this.Entradas = reader.GetDecimalField("T19$4");
            this.Salidas = reader.GetDecimalField("T19$5");
            this.Saldo = reader.GetDecimalField("T19$6");
        }

        private void Read(TFbReader reader)
        {
            if (reader.Read())
            {
                this.LoadFrom(reader);
            }

            else
            {
                // If no row matched, every field is reset and ID becomes 0. For example,
                // Select(999) for a missing id leaves a blank line for which IsNew() is true.
                this.Inicializar();
            }
        }

        public void Select(int id)
        {
            using (var reader = new TFbReader(TApp.DB))
            {
                reader.Text = @"SELECT * FROM T19 WHERE T19$1 = @T19$1";
                reader.Params.Add("@T19$1", id);
                reader.Open();
                this.Read(reader);
            }
        }

        private void GenID()
        {
            // The next value of generator GEN_T19$1 becomes the ID before the row is written.
            this.ID = TApp.DB.SelectNextValueFor("GEN_T19$1");
        }

        public bool IsNew()
        {
            // Zero marks a line that has not been stored yet. This is why Inicializar sets ID to 0
            // and why Save inserts in that case.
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

        /// <summary>
        /// If genID is false, the caller must set ID beforehand, because the current value is
        /// inserted as it is.
        /// </summary>
        public void Insert(bool genID = true)
        {
            if (genID)
            {
                this.GenID();
            }

            TFbCommand command = new TFbCommand(TApp.DB)
            {
                Text = @"INSERT INTO T19 ( 
                                T19$1,   T19$2,   T19$3,   T19$4,   T19$5,   T19$6 
                        ) VALUES ( 
                            @T19$1, @T19$2, @T19$3, @T19$4, @T19$5, @T19$6
                        )"
            };

            command.Params.Add("@T19$1", this.ID);
            command.Params.Add("@T19$2", this.HojaID);
            command.Params.Add("@T19$3", this.Concepto);
            command.Params.Add("@T19$4", this.Entradas);
            command.Params.Add("@T19$5", this.Salidas);
            command.Params.Add("@T19$6", this.Saldo);

            command.Execute();

            // Runs after the row is written, so the refresh for this sheet can see the new line.
            THojaCaja.UpdateSaldos(this.HojaID);
        }

        /// <summary>
        /// Only the concept, entries and exits are written. HojaID and Saldo in memory are ignored
        /// here, so this cannot move a line to another sheet.
        /// </summary>
        public void Update()
        {
            TFbCommand command = new TFbCommand(TApp.DB)
            {
                Text = @"UPDATE T19 SET 
                                T19$3 = @T19$3, T19$4 = @T19$4, T19$5 = @T19$5
                        WHERE   T19$1 = @T19$1"
            };

            command.Params.Add("@T19$1", this.ID);
            command.Params.Add("@T19$3", this.Concepto);
            command.Params.Add("@T19$4", this.Entradas);
            command.Params.Add("@T19$5", this.Salidas);

            command.Execute();

            THojaCaja.UpdateSaldos(this.HojaID);
        }

        public void Delete()
        {
            TFbCommand command = new TFbCommand(TApp.DB)
            {
                Text = @"DELETE FROM T19 WHERE T19$1 = @T19$1"
            };

            command.Params.Add("@T19$1", this.ID);
            command.Execute();

            // Uses the in-memory HojaID. For a line loaded by Select, that is the sheet the
            // deleted row belonged to.
            THojaCaja.UpdateSaldos(this.HojaID);
        }

        /// <summary>
        /// Writes only T19$6 for this ID. Unlike Insert, Update and Delete, it does not call
        /// THojaCaja.UpdateSaldos.
        /// </summary>
        public void UpdateSaldo()
        {
            TFbCommand command = new TFbCommand(TApp.DB)
            {
                Text = @"UPDATE T19 SET T19$6 = @T19$6 WHERE T19$1 = @T19$1"
            };

            command.Params.Add("@T19$1", this.ID);
            command.Params.Add("@T19$6", this.Saldo);
            command.Execute();
        }
    }
}
