/*
 * Loads every row of table t5, ordered by t5$3 then t5$2, into this list as TUsuario objects,
 * replacing what it held.
 */
using System.Collections.Generic;
using System.Linq;

namespace fentaNix
{
	internal class TUsuarioList : List<TUsuario>
	{
		public TUsuarioList()
		{
		}

		public void LoadFrom(TFbReader reader)
		{
			while (reader.Read())
			{
				this.Add(new TUsuario(reader));
			}
		}

		public void Select()
		{
			this.Clear();
			using (TFbReader tFbReader = new TFbReader(TApp.DB))
			{
				tFbReader.Text = "select * from t5 order by t5$3, t5$2";
				tFbReader.Open();
				this.LoadFrom(tFbReader);
			}
		}
	}
}
