/*
 * Payment method record mapped onto table t9, with ID 0 reserved for Contado, a default whose
 * values are set in code by SetContado rather than read from a row. Init, Select(0) and LoadFrom
 * on a row whose t9$1 is 0 all produce that default. Other records are loaded, inserted, updated
 * and deleted by ID in the same way as other records of this program, with Save choosing Insert
 * when ID is 0.
 */
using System;

namespace fentaNix
{
    class TFormaPago
    {
        public TFbDataBase Database { get; set; } = TApp.DB;

        public TFormaPago()
        {
            Init();
        }
        
        public TFormaPago(TFbReader reader)
        {
            LoadFrom(reader);
        }
       
        public TFormaPago(TFormaPago fpago)
        {
            LoadFrom(fpago);
        }
        
        public int ID { get; set; }
        public string Descripcion { get; set; }
        public int Vencimientos { get; set; }
        public int Intervalo { get; set; }
        public int Inicio { get; set; }
        public bool Remesa { get; set; }
        
        public void Init()
        {
            SetContado();
        }
        
        public void LoadFrom(TFbReader reader)
        {
            // When the row's key is 0, the remaining columns are ignored and the built-in Contado
            // values are used.
            ID = reader.GetIntField("t9$1");
            
            if (ID == 0)
            {
                SetContado();
            }
            else
            {
                Descripcion = reader.GetStringField("t9$2");
                Vencimientos = reader.GetIntField("t9$3");
                Intervalo = reader.GetIntField("t9$4");
                Inicio = reader.GetIntField("t9$5");
                Remesa = reader.GetBoolField("t9$6");
            }
        }     
        
        public void LoadFrom(TFormaPago fpago)
        {
            ID = fpago.ID;
            Descripcion = fpago.Descripcion;
            Vencimientos = fpago.Vencimientos;
            Intervalo = fpago.Intervalo;
            Inicio = fpago.Inicio;
            Remesa = fpago.Remesa;
        }

        /// <summary>
        /// An empty filter matches every method; otherwise the match is a case-insensitive
        /// substring search on Descripcion only.
        /// </summary>
        public bool Contains(string filtro)
        {
            bool resultado = true;

            if (filtro != "")
            {
                resultado = Descripcion.ToUpper().Contains(filtro.ToUpper());
            }

            return resultado;
        }

        public string AsString()
        {
            return this.Descripcion;
        }
        
        private void GenID()
        {
            ID = Database.SelectNextValueFor("gen_t9$1");
        }
        
        /// <summary>
        /// Because ID 0 always takes the Insert path, saving the built-in Contado gives it a newly
        /// generated ID from gen_t9$1.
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

        public void Insert()
        {
            if (ID == 0)
            {
                GenID();
            }

            TFbCommand command = new TFbCommand(Database);
            
            command.Text = "insert into t9 ( " +
                            "t9$1, t9$2, t9$3, t9$4, t9$5, t9$6 " +
                            " ) VALUES ( " +
                            "@t9$1, @t9$2, @t9$3, @t9$4, @t9$5, @t9$6 )";
            
            command.Params.Add("t9$1", ID);
            command.Params.Add("t9$2", Descripcion);
            command.Params.Add("t9$3", Vencimientos);
            command.Params.Add("t9$4", Intervalo);
            command.Params.Add("t9$5", Inicio);
            command.Params.Add("t9$6", Remesa);
            
            command.Execute();
        }
        
        private void Update()
        {
            TFbCommand command = new TFbCommand(Database);
            
            command.Text = "update t9 set " +
                    "t9$2 = @t9$2, t9$3 = @t9$3, t9$4 = @t9$4, t9$5 = @t9$5, t9$6 = @t9$6 " +
                    "where t9$1 = @t9$1";
            
            command.Params.Add("t9$1", ID);
            command.Params.Add("t9$2", Descripcion);
            command.Params.Add("t9$3", Vencimientos);
            command.Params.Add("t9$4", Intervalo);
            command.Params.Add("t9$5", Inicio);
            command.Params.Add("t9$6", Remesa);
            
            command.Execute();
        }
        
        public void Delete()
        {
            TFbCommand command = new TFbCommand(Database);
            
            command.Text = "delete from t9 where t9$1 = @t9$1";
            
            command.Params.Add("t9$1", ID);
            
            command.Execute();
        }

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
            // ID 0 is answered without a query, since Contado is not looked up in t9.
            if (id == 0)
            {
                Init();

                return;
            }

            using (TFbReader reader = new TFbReader(Database))
            {
                reader.Text = "select * from t9 where t9$1 = @t9$1";
                reader.Params.Add("t9$1", id);
                reader.Open();
                Read(reader);
            }
        }
        
        /// <summary>
        /// Contado means one due date with no interval and no start offset, and it is not included
        /// in a remittance.
        /// </summary>
        public void SetContado()
        {
            ID = 0;
            Descripcion = "Contado";
            Vencimientos = 1;
            Intervalo = 0;
            Inicio = 0;
            Remesa = false;
        }
        
        /// <summary>
        /// True for any instance with ID 0, including a fresh one, because Init always sets
        /// Contado.
        /// </summary>
        public bool IsContado()
        {
            return ID == 0;
        }
    }
}
