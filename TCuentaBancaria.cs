using System;
using System.Linq;

namespace fentaNix
{
    /// <summary>
    /// A bank account: its bank (BancoID) and its IBAN, stored in table t38.
    /// </summary>
    class TCuentaBancaria
    {
        public TCuentaBancaria()
        {
            Init();
        }

        public int ID { get; set; }
        public string IBAN { get; set; }

        /// <summary>
        /// The bank shown with the account, loaded from t37 together with the account.
        /// </summary>
        public TBanco Banco { get; set; }

        /// <summary>
        /// The bank id that Save stores; the editor copies it from Banco before saving.
        /// </summary>
        public int BancoID { get; set; }

        public void Init()
        {
            ID = 0;
            IBAN = "";
            Banco = new TBanco();
            BancoID = 0;
        }

        /// <summary>
        /// Reads a t38 row joined with its t37 bank; with no bank the bank stays blank.
        /// </summary>
        public void LoadFrom(TFbReader reader)
        {
            ID = reader.GetIntField("t38$1");
            BancoID = reader.GetIntField("t38$2");
            IBAN = reader.GetStringField("t38$3");
            Banco = new TBanco();
            Banco.LoadFrom(reader);
        }

        /// <summary>
        /// The IBAN in groups of four characters, e.g. "ES91 2100 0418 4502 0005 1332".
        /// </summary>
        public string GetIBANString()
        {
            string resultado = "";

            for (int i = 0; i < IBAN.Length; i += 4)
            {
                if (i > 0)
                    resultado += " ";
                resultado += IBAN.Substring(i, Math.Min(4, IBAN.Length - i));
            }

            return resultado;
        }

        /// <summary>
        /// Case-insensitive match on the bank name and the IBAN, with or without its spaces. An
        /// empty filter matches every account.
        /// </summary>
        public bool Contains(string filtro)
        {
            bool resultado = true;

            if (filtro != "")
            {
                string texto = (Banco.Nombre + " " + IBAN + " " + GetIBANString()).ToUpper();
                resultado = texto.Contains(filtro.ToUpper());
            }

            return resultado;
        }

        /// <summary>
        /// When no row is found the account is reset, so ID becomes 0 and a later Save inserts.
        /// </summary>
        public void Select(int id)
        {
            using (TFbReader reader = new TFbReader(TApp.DB))
            {
                reader.Text = "select * from t38 left join t37 on t37$1 = t38$2 where t38$1 = @t38$1";
                reader.Params.Add("t38$1", id);
                reader.Open();
                if (reader.Read())
                    LoadFrom(reader);
                else
                    Init();
            }
        }

        /// <summary>
        /// ID 0 means the account is not yet stored.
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
            ID = TApp.DB.SelectNextValueFor("gen_t38$1");

            TFbCommand qry = new TFbCommand(TApp.DB);
            qry.Text = "insert into t38 ( t38$1, t38$2, t38$3 ) values ( @t38$1, @t38$2, @t38$3 )";
            qry.Params.Add("t38$1", ID);
            qry.Params.Add("t38$2", BancoID);
            qry.Params.Add("t38$3", IBAN);
            qry.Execute();
        }

        private void Update()
        {
            TFbCommand qry = new TFbCommand(TApp.DB);
            qry.Text = "update t38 set t38$2 = @t38$2, t38$3 = @t38$3 where t38$1 = @t38$1";
            qry.Params.Add("t38$1", ID);
            qry.Params.Add("t38$2", BancoID);
            qry.Params.Add("t38$3", IBAN);
            qry.Execute();
        }

        public void Delete()
        {
            TFbCommand qry = new TFbCommand(TApp.DB);
            qry.Text = "delete from t38 where t38$1 = @t38$1";
            qry.Params.Add("t38$1", ID);
            qry.Execute();
        }
    }
}
