/*
 * Holds one row of table T16 plus a type value, loading it by ID or from an open reader and
 * writing it back with insert, update or delete commands on the database taken from TApp.DB. Save
 * picks Insert when ID is zero and Update otherwise. An object whose Select finds no row is reset
 * to ID zero, so the next Save inserts it. The type column T16$6 is supplied by queries as a
 * literal, and neither Insert nor Update writes Tipo.
 */
using System;
using System.Linq;
using System.Data;

namespace fentaNix
{
	class TProvision
	{

		public TFbDataBase Database {
			get;
			set;
		}

		public TProvision()
		{
			this.Database = TApp.DB;
			this.Inicializar();
		}

		public TProvision( TFbReader reader )
		{
			this.Database = TApp.DB;
			this.LoadFrom( reader );
		}

		public TProvision( TProvision provision )
		{
			this.Database = TApp.DB;
			this.LoadFrom( provision );
		}

		public TProvision( int id )
		{
			this.Database = TApp.DB;
			this.Select( id );
		}

		public int ID { get; set; }
		public int ClienteID { get; set; }
		public DateTime Fecha { get; set; }
		public decimal Cantidad { get; set; }
		public string Comentario { get; set; }

		public TProvisionTipo Tipo { get; set; }

		public void Inicializar()
		{
			this.ID 		= 0;
			this.ClienteID 	= 0;
			this.Fecha 		= DateTime.MinValue;
			this.Cantidad 	= 0;
			this.Comentario	= "";
			this.Tipo 		= TProvisionTipo.Entrada;
		}

		public void LoadFrom( TFbReader reader )
		{
			this.ID 		= reader.GetIntField(	"T16$1" );
			this.ClienteID 	= reader.GetIntField(	"T16$2" );
			this.Fecha 		= reader.GetDateTimeField(	"T16$3" );
			this.Cantidad 	= reader.GetDecimalField(	"T16$4" );
			this.Comentario	= reader.GetStringField( "T16$5" );
			this.Tipo		= (TProvisionTipo) reader.GetIntField( "T16$6" );

			// For the Salida type a numeric comment is rewritten as a reference: a comment of 7
			// becomes the year of Fecha, a dash and 7. An empty or non-numeric comment throws on
			// conversion and becomes 0, and a zero comment is left unchanged.
			if ( this.Tipo == TProvisionTipo.Salida ) {
				int numFactura;
				try {
					numFactura = Convert.ToInt32( this.Comentario );
				} catch {
					numFactura = 0;
				}

				if ( numFactura != 0 ) {
					this.Comentario = "Su factura nº " + this.Fecha.Year.ToString( "####" ) + "-" + numFactura.ToString( "##" );
				}
			}
		}

		public void LoadFrom( TProvision provision )
		{
			this.ID 		= provision.ID;
			this.ClienteID 	= provision.ClienteID;
			this.Fecha 		= provision.Fecha;
			this.Cantidad 	= provision.Cantidad;
			this.Comentario	= provision.Comentario;
			this.Tipo		= provision.Tipo;
		}

		private void Read( TFbReader reader )
		{
			// With no matching row the object is reset rather than left half filled, so ID ends as
			// zero.
			if ( reader.Read() )
				this.LoadFrom( reader );
			else
				this.Inicializar();
		}

		public void Select( int id )
		{
			using ( TFbReader reader = new TFbReader( this.Database ) ) {
				// The literal 1 fills the type column, so an object read here always gets type
				// value 1.
				reader.Text =
					"SELECT T16.*, 1 AS T16$6 " +
					"FROM T16 " +
					"WHERE T16$1 = @T16$1";

				reader.Params.Add( "@T16$1", id );

				reader.Open();

				this.Read( reader );
			}
		}

		private void GenID()
		{
			this.ID = this.Database.SelectNextValueFor( "GEN_T16$1" );
		}

		public void Save()
		{
			// Zero marks an object that is not yet stored.
			if ( this.ID == 0 ) {
				this.Insert();
			} else {
				this.Update();
			}
		}

		public void Insert()
		{
			// A nonzero ID set beforehand is inserted as given instead of being drawn from the
			// generator.
			if ( this.ID == 0 ) {
				this.GenID();
			}

			TFbCommand command = new TFbCommand( this.Database );

			command.Text =
			"INSERT INTO T16 ( T16$1, T16$2, T16$3, T16$4, T16$5 ) " +
			"VALUES ( @T16$1, @T16$2, @T16$3, @T16$4, @T16$5 )";

			command.Params.Add( "@T16$1",  this.ID 			);
			command.Params.Add( "@T16$2",  this.ClienteID	);
			command.Params.Add( "@T16$3",  this.Fecha 		);
			command.Params.Add( "@T16$4",  this.Cantidad 	);
			command.Params.Add( "@T16$5",  this.Comentario 	);

			command.Execute();
		}

		private void Update()
		{
			TProvision original = new TProvision( this.ID );

			TFbCommand command = new TFbCommand( this.Database );

			// Only date, amount and comment are written; ClienteID keeps its stored value and Tipo
			// is not saved.
			command.Text =
			"UPDATE T16 SET " +
			"T16$3 = @T16$3, " +
			"T16$4 = @T16$4, " +
			"T16$5 = @T16$5 " +
			"WHERE T16$1 = @T16$1";

			command.Params.Add( "@T16$1",  this.ID 			);
			command.Params.Add( "@T16$3",  this.Fecha 		);
			command.Params.Add( "@T16$4",  this.Cantidad 	);
			command.Params.Add( "@T16$5",  this.Comentario 	);

			command.Execute();
		}

		public void Delete()
		{
			TFbCommand command = new TFbCommand( this.Database );
			command.Text = "DELETE FROM T16 WHERE T16$1 = @T16$1";
			command.Params.Add( "@T16$1", this.ID );
			command.Execute();
		}

		public bool IsEntrada()
		{
			return this.Tipo == TProvisionTipo.Entrada;
		}

		public bool IsSalida()
		{
			return this.Tipo == TProvisionTipo.Salida;
		}

	}
}
