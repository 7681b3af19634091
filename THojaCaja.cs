/*
 * Maps one row of table T18, a cash sheet with a date, an opening balance, inflow and outflow
 * totals and a closing balance, and removes its lines in table T19 along with it. Rows are loaded
 * by ID, by date or as the latest date, and a miss leaves the object with ID 0 so that Save
 * inserts instead of updating. Delete removes the sheet's lines before the sheet itself. The
 * static UpdateSaldos recomputes each line's running balance and the sheet totals from the stored
 * lines, and writes back only those derived columns.
 */
using System;

namespace fentaNix
{
    class THojaCaja
    {
        public THojaCaja()
        {
            this.Inicializar();
        }

        /// <summary>
        /// Select sets every field, either from the row or through Inicializar, so this constructor
        /// needs no separate reset.
        /// </summary>
        public THojaCaja(int id)
        {
            this.Select(id);
        }

        public THojaCaja(TFbReader reader)
        {
            this.LoadFrom(reader);
        }

        //PROPERTIES
        public int ID { get; set; }
        public DateTime Fecha { get; set; }
        public decimal SaldoInicial { get; set; }
        public decimal TotalEntradas { get; set; }
        public decimal TotalSalidas { get; set; }
        public decimal SaldoFinal { get; set; }

        //FUNCIONES
        public void Inicializar()
        {
            this.ID = 0;
            this.Fecha = DateTime.MinValue;
            this.SaldoInicial = 0;
            this.TotalEntradas = 0;
            this.TotalSalidas = 0;
            this.SaldoFinal = 0;
        }

        public void LoadFrom(TFbReader reader)
        {
            this.ID = reader.GetIntField("T18$1");
            this.Fecha = reader.GetDateTimeField("T18$2");
            this.SaldoInicial = reader.GetDecimalField("T18$3");
            this.TotalEntradas = reader.GetDecimalField("T18$4");
            this.TotalSalidas = reader.GetDecimalField("T18$5");
            this.SaldoFinal = reader.GetDecimalField("T18$6");

        }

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
                reader.Text = "SELECT * FROM T18 WHERE T18$1 = @T18$1";
                reader.Params.Add("@T18$1", id);
                reader.Open();

                this.Read(reader);
            }
        }

        /// <summary>
        /// If several rows share the date, only the first one returned is loaded.
        /// </summary>
        public void Select(DateTime fecha)
        {
            using (TFbReader reader = new TFbReader(TApp.DB))
            {
                reader.Text = "SELECT * FROM T18 WHERE T18$2 = @T18$2";
                reader.Params.Add("@T18$2", fecha);
                reader.Open();

                this.Read(reader);
            }
        }

        /// <summary>
        /// A separate instance does the lookup so that this object's fields, including ID, are not
        /// overwritten. The match is by date only, so a sheet that is already saved finds itself.
        /// </summary>
        public bool Exists()
        {
            THojaCaja hoja = new THojaCaja();
            
            hoja.Select(this.Fecha);
            
            return hoja.ID != 0;
        }

        /// <summary>
        /// Picks the single row with the latest date; an empty table leaves the object initialized
        /// with ID 0.
        /// </summary>
        public void SelectLast()
        {
            using (TFbReader reader = new TFbReader(TApp.DB))
            {
                reader.Text = "SELECT FIRST 1 * FROM T18 ORDER BY T18$2 DESC";
                reader.Open();

                this.Read(reader);
            }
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

        private void GenID()
        {
            this.ID = TApp.DB.SelectNextValueFor("GEN_T18$1");
        }

        /// <summary>
        /// Passing false keeps the ID already set instead of drawing one from GEN_T18$1.
        /// </summary>
        public void Insert(bool genID = true)
        {
            if (genID)
            {
                this.GenID();
            }

            TFbCommand c = new TFbCommand(TApp.DB);

            c.Text =
                "INSERT INTO T18 ( " +
                "T18$1, T18$2, T18$3, T18$4, T18$5, T18$6 ) VALUES ( " +
                "@T18$1, @T18$2, @T18$3, @T18$4, @T18$5, @T18$6 )";

            c.Params.Add("@T18$1", this.ID);
            c.Params.Add("@T18$2", this.Fecha);
            c.Params.Add("@T18$3", this.SaldoInicial);
            c.Params.Add("@T18$4", this.TotalEntradas);
            c.Params.Add("@T18$5", this.TotalSalidas);
            c.Params.Add("@T18$6", this.SaldoFinal);

            c.Execute();
        }

        public void Update()
        {
            TFbCommand c = new TFbCommand(TApp.DB);

            c.Text =
                "UPDATE T18 SET " +
                "T18$2 = @T18$2, T18$3 = @T18$3, T18$4 = @T18$4, T18$5 = @T18$5, T18$6 = @T18$6 " +
                "WHERE T18$1 = @T18$1";

            c.Params.Add("@T18$1", this.ID);
            c.Params.Add("@T18$2", this.Fecha);
            c.Params.Add("@T18$3", this.SaldoInicial);
            c.Params.Add("@T18$4", this.TotalEntradas);
            c.Params.Add("@T18$5", this.TotalSalidas);
            c.Params.Add("@T18$6", this.SaldoFinal);


            c.Execute();
        }

        public void Delete()
        {
            TFbCommand c = new TFbCommand(TApp.DB);

            // Lines whose T19$2 holds this sheet's ID are deleted first, so none is left pointing
            // at a sheet row that no longer exists.
            c.Text = "DELETE FROM T19 WHERE T19$2 = @T19$2";

            c.Params.Add("@T19$2", this.ID);

            c.Execute();

            c = new TFbCommand(TApp.DB);

            c.Text = "DELETE FROM T18 WHERE T18$1 = @T18$1";

            c.Params.Add("@T18$1", this.ID);

            c.Execute();
        }

        /// <summary>
        /// Works from fresh copies read from the database, so a THojaCaja the caller holds in
        /// memory keeps its old totals until it is reloaded.
        /// </summary>
        public static void UpdateSaldos(int id)
        {
            THojaCaja hoja = new THojaCaja(id);
            THojaCajaLineaList list = new THojaCajaLineaList(id);

            decimal saldo = hoja.SaldoInicial;
            decimal entradas = 0;
            decimal salidas= 0;
            decimal final = 0;

            // Lines are walked in the order THojaCajaLineaList returns them, and each stored Saldo
            // is the balance after that line. For example, an opening balance of 100 followed by a
            // 50 inflow and a 30 outflow gives line balances of 150 and 120, totals of 50 and 30,
            // and a final balance of 120.
            foreach (THojaCajaLinea item in list)
            {
                entradas += item.Entradas;
                salidas += item.Salidas;
                saldo += (item.Entradas - item.Salidas);
                item.Saldo = saldo;

                item.UpdateSaldo();
            }

            // This equals the last running balance, or the opening balance when the sheet has no
            // lines.
            final = hoja.SaldoInicial + entradas - salidas;

            TFbCommand c = new TFbCommand(TApp.DB);

            // The date and the opening balance are left untouched; only the totals and the final
            // balance are rewritten.
            c.Text = "UPDATE T18 SET T18$4 = @T18$4, T18$5 = @T18$5, T18$6 = @T18$6 WHERE T18$1 = @T18$1";

            c.Params.Add("@T18$1", hoja.ID);
            c.Params.Add("@T18$4", entradas);
            c.Params.Add("@T18$5", salidas);
            c.Params.Add("@T18$6", final);

            c.Execute();
        }

        public bool IsNew()
        {
            return this.ID == 0;
        }

    }
}
