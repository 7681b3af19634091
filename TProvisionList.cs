/*
 * Gathers all movements of one client into a list of TProvision objects, each using the list's
 * database.
 */
using System.Collections.Generic;

namespace fentaNix
{
	class TProvisionList : List<TProvision>
	{

		public TFbDataBase Database {
			get;
			set;
		}

		public TProvisionList( )
		{
			this.Database = TApp.DB;
		}

		public void LoadFrom( TFbReader reader )
		{

			while ( reader.Read() ) {

				TProvision provision = new TProvision();

				provision.Database = this.Database;

				provision.LoadFrom( reader );

				this.Add( provision );
			}
		}

		public void Select( int idCliente )
		{
			this.Clear();

			using ( TFbReader reader = new TFbReader( this.Database ) ) {

				// T16 rows for the client (type 1, real IDs) are merged with T32 rows whose T32$31
				// is positive (type 2, ID 0, the T32$5 value cast to text as the comment). The
				// result is ordered by date, then type, so type 1 rows come first on the same
				// date.
				reader.Text = 
				"SELECT * FROM (" +
					"SELECT " +
					"T16.*, " +
					"1 AS T16$6 " +
					"FROM T16 " +
					"WHERE " +
					"T16$2 = @CLIENTE_ID " +
					"UNION ALL " +
					"SELECT " +
					"0 AS T16$1, " +
					"T32$1 AS T16$2, " +
					"T32$2 AS T16$3, " +
					"T32$31 AS T16$4, " +
					"CAST(T32$5 AS VARCHAR(15)) AS T16$5, " +
					"2 AS T16$6 " +
					"FROM T32 " +
					"WHERE T32$7 = @CLIENTE_ID " +
					"AND T32$31 > 0 ) " +
					"ORDER BY " +
					"T16$3, T16$6";

				reader.Params.Add( "@CLIENTE_ID", idCliente );

				reader.Open();

				this.LoadFrom( reader );

			}

		}

	}
}
