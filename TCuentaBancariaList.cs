using System.Collections.Generic;

namespace fentaNix
{
    class TCuentaBancariaList : List<TCuentaBancaria>
    {
        /// <summary>
        /// Reloads every account with its bank, by bank name and then by IBAN.
        /// </summary>
        public void Select()
        {
            Clear();

            using (TFbReader reader = new TFbReader(TApp.DB))
            {
                reader.Text = "select * from t38 left join t37 on t37$1 = t38$2 order by t37$3, t38$3";
                reader.Open();

                while (reader.Read())
                {
                    TCuentaBancaria item = new TCuentaBancaria();
                    item.LoadFrom(reader);
                    Add(item);
                }
            }
        }
    }
}
