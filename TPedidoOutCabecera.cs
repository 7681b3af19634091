/*
 * Holds one row of table T28 and persists it. Select loads a row by ID and falls back to the Init
 * defaults when no row matches. Save inserts when ID is 0 and updates otherwise. Update writes
 * only the date, number, customer, payment, reference, planned date and discount columns. State,
 * notes and amounts are saved only by Insert or by UpdateEstado, UpdateObservaciones and
 * UpdateValoracion, so a change to them needs the matching call. Delete removes the T29 rows whose
 * T29$2 equals this ID before the T28 row.
 */
namespace fentaNix;

using System;
using System.Text;

internal class TPedidoOutCabecera
{
	/// <summary>
	/// Loaded from column T28$26 and written only by Insert and UpdateValoracion.
	/// </summary>
	public decimal ImporteRecargo;

	/// <summary>
	/// Defaults to TApp.DB. The constructors that call Select run before an object initializer
	/// could change it, so they always read from TApp.DB.
	/// </summary>
	public TFbDataBase Database { get; set; } = TApp.DB;

	public TPedidoOutCabecera()
	{
		Init();
	}

	/// <summary>
	/// Reads the reader's current row without advancing it, so the caller must already have called
	/// Read.
	/// </summary>
	public TPedidoOutCabecera(TFbReader reader)
	{
		LoadFrom(reader);
	}

	public TPedidoOutCabecera(int index)
	{
		Select(index);
	}

	public int ID { get; set; }

	public DateTime Fecha { get; set; }

	public int Numero { get; set; }

	public int ClienteID { get; set; }

	public string ClienteNombre { get; set; }

	public string ClienteDireccion { get; set; }

	public string ClienteLocalidad { get; set; }

	public string ClienteProvincia { get; set; }

	public string ClienteCodigoPostal { get; set; }

	public string ClienteNIF { get; set; }

	public int FormaPagoID { get; set; }

	public string FormaPagoDescripcion { get; set; }

	public int FormaPagoVencimientos { get; set; }

	public int FormaPagoIntervalo { get; set; }

	public int FormaPagoVencimiento1 { get; set; }

	public int Estado { get; set; }

	public string Referencia { get; set; }

	public DateTime FechaPrevista { get; set; }

	public DateTime FechaEstado { get; set; }

	public decimal ImporteInicial { get; set; }

	public decimal PorcentajeDescuento { get; set; }

	public decimal ImporteDescuento1 { get; set; }

	public decimal ImporteDescuento2 { get; set; }

	public decimal BaseImponible { get; set; }

	public decimal ImporteImpuesto { get; set; }

	public decimal ImporteTotal { get; set; }

	public string Observaciones { get; set; }

	/// <summary>
	/// Resets to a new unsaved order: ID 0, so Save will insert; MinValue dates; zero amounts;
	/// Pendiente state; and customer and payment fields taken from freshly built TCliente and
	/// TFormaPago objects.
	/// </summary>
	public void Init()
	{
		ID = 0;
		Fecha = DateTime.MinValue;
		Numero = 0;
		SetCliente(new TCliente());
		SetFormaPago(new TFormaPago());
		Estado = TPedidoOutEstado.Pendiente;
		Referencia = "";
		FechaPrevista = DateTime.MinValue;
		FechaEstado = DateTime.MinValue;
		ImporteInicial = decimal.Zero;
		PorcentajeDescuento = decimal.Zero;
		ImporteDescuento1 = decimal.Zero;
		ImporteDescuento2 = decimal.Zero;
		BaseImponible = decimal.Zero;
		ImporteImpuesto = decimal.Zero;
		ImporteRecargo = 0m;
		ImporteTotal = decimal.Zero;
		Observaciones = "";
	}

	/// <summary>
	/// Copies the customer's fiscal data into this order. Later changes to the TCliente object
	/// don't reach these fields unless SetCliente is called again.
	/// </summary>
	public void SetCliente(TCliente c)
	{
		ClienteID = c.ID;
		ClienteNombre = c.NombreFiscal;
		ClienteDireccion = c.DireccionFiscal;
		ClienteLocalidad = c.LocalidadFiscal;
		ClienteProvincia = c.ProvinciaFiscal;
		ClienteCodigoPostal = c.CodigoPostalFiscal;
		ClienteNIF = c.NIF;
	}

	public void SetFormaPago(TFormaPago fp)
	{
		FormaPagoID = fp.ID;
		FormaPagoDescripcion = fp.Descripcion;
		FormaPagoVencimientos = fp.Vencimientos;
		FormaPagoIntervalo = fp.Intervalo;
		// The first due value comes from the payment method's Inicio.
		FormaPagoVencimiento1 = fp.Inicio;
	}

	/// <summary>
	/// Column T28$n maps in order to the fields as declared, from ID (1) to Observaciones (28).
	/// </summary>
	public void LoadFrom(TFbReader r)
	{
		ID = r.GetIntField("T28$1");
		Fecha = r.GetDateTimeField("T28$2");
		Numero = r.GetIntField("T28$3");
		ClienteID = r.GetIntField("T28$4");
		ClienteNombre = r.GetStringField("T28$5");
		ClienteDireccion = r.GetStringField("T28$6");
		ClienteLocalidad = r.GetStringField("T28$7");
		ClienteProvincia = r.GetStringField("T28$8");
		ClienteCodigoPostal = r.GetStringField("T28$9");
		ClienteNIF = r.GetStringField("T28$10");
		FormaPagoID = r.GetIntField("T28$11");
		FormaPagoDescripcion = r.GetStringField("T28$12");
		FormaPagoVencimientos = r.GetIntField("T28$13");
		FormaPagoIntervalo = r.GetIntField("T28$14");
		FormaPagoVencimiento1 = r.GetIntField("T28$15");
		Estado = r.GetIntField("T28$16");
		Referencia = r.GetStringField("T28$17");
		FechaPrevista = r.GetDateTimeField("T28$18");
		FechaEstado = r.GetDateTimeField("T28$19");
		ImporteInicial = r.GetDecimalField("T28$20");
		PorcentajeDescuento = r.GetDecimalField("T28$21");
		ImporteDescuento1 = r.GetDecimalField("T28$22");
		ImporteDescuento2 = r.GetDecimalField("T28$23");
		BaseImponible = r.GetDecimalField("T28$24");
		ImporteImpuesto = r.GetDecimalField("T28$25");
		ImporteRecargo = r.GetDecimalField("T28$26");
		ImporteTotal = r.GetDecimalField("T28$27");
		Observaciones = r.GetStringField("T28$28");
	}

	private void Read(TFbReader r)
	{
		if (r.Read())
		{
			LoadFrom(r);
		}
		else
		{
			// With no matching row, every field is reset, including ID, so a missing id leaves an
			// empty new order.
			Init();
		}
	}

	public void Select(int id)
	{
		using TFbReader r = new(Database);
		r.Text = "SELECT * FROM T28 WHERE T28$1 = @T28$1";
		r.Params.Add("T28$1", id);
		r.Open();
		Read(r);
	}

	public void GenID()
	{
		// Each call takes a new value from the GEN_T28$1 generator.
		ID = Database.SelectNextValueFor("GEN_T28$1");
	}

	public void GenNumero()
	{
		using TFbReader r = new(Database);
		// COALESCE turns an empty table into 0, so the first order gets number 1; if the highest
		// number is 41, the result is 42.
		r.Text = "SELECT COALESCE(MAX(T28$3),0) AS RESULTADO FROM T28";
		r.Open();
		if (r.Read())
		{
			Numero = r.GetIntField("RESULTADO") + 1;
		}
	}

	public void Insert()
	{
		// ID and Numero are generated only when they are zero, so values set beforehand are kept.
		if (ID == 0)
		{
			GenID();
		}
		if (Numero == 0)
		{
			GenNumero();
		}
		TFbCommand c = new(Database)
		{
			Text = "INSERT INTO T28 ( T28$1, T28$2, T28$3, T28$4, T28$5, T28$6, T28$7, T28$8, T28$9, T28$10, T28$11, T28$12, T28$13, T28$14, T28$15, T28$16, T28$17, T28$18, T28$19, T28$20, T28$21, T28$22, T28$23, T28$24, T28$25, T28$26, T28$27, T28$28 ) VALUES ( @T28$1, @T28$2, @T28$3, @T28$4, @T28$5, @T28$6, @T28$7, @T28$8, @T28$9, @T28$10, @T28$11, @T28$12, @T28$13, @T28$14, @T28$15, @T28$16, @T28$17, @T28$18, @T28$19, @T28$20, @T28$21, @T28$22, @T28$23, @T28$24, @T28$25, @T28$26, @T28$27, @T28$28 )"
		};
		c.Params.Add("T28$1", ID);
		c.Params.Add("T28$2", Fecha);
		c.Params.Add("T28$3", Numero);
		c.Params.Add("T28$4", ClienteID);
		c.Params.Add("T28$5", ClienteNombre);
		c.Params.Add("T28$6", ClienteDireccion);
		c.Params.Add("T28$7", ClienteLocalidad);
		c.Params.Add("T28$8", ClienteProvincia);
		c.Params.Add("T28$9", ClienteCodigoPostal);
		c.Params.Add("T28$10", ClienteNIF);
		c.Params.Add("T28$11", FormaPagoID);
		c.Params.Add("T28$12", FormaPagoDescripcion);
		c.Params.Add("T28$13", FormaPagoVencimientos);
		c.Params.Add("T28$14", FormaPagoIntervalo);
		c.Params.Add("T28$15", FormaPagoVencimiento1);
		c.Params.Add("T28$16", Estado);
		c.Params.Add("T28$17", Referencia);
		c.Params.Add("T28$18", FechaPrevista);
		c.Params.Add("T28$19", FechaEstado);
		c.Params.Add("T28$20", ImporteInicial);
		c.Params.Add("T28$21", PorcentajeDescuento);
		c.Params.Add("T28$22", ImporteDescuento1);
		c.Params.Add("T28$23", ImporteDescuento2);
		c.Params.Add("T28$24", BaseImponible);
		c.Params.Add("T28$25", ImporteImpuesto);
		c.Params.Add("T28$26", ImporteRecargo);
		c.Params.Add("T28$27", ImporteTotal);
		c.Params.Add("T28$28", Observaciones);
		c.Execute();
	}

	public void Update()
	{
		// Estado, FechaEstado, the amount columns and Observaciones are left unchanged here.
		TFbCommand c = new(Database)
		{
			Text = "UPDATE T28 SET T28$2 = @T28$2, T28$3 = @T28$3, T28$4 = @T28$4, T28$5 = @T28$5, T28$6 = @T28$6, T28$7 = @T28$7, T28$8 = @T28$8, T28$9 = @T28$9, T28$10 = @T28$10, T28$11 = @T28$11, T28$12 = @T28$12, T28$13 = @T28$13, T28$14 = @T28$14, T28$15 = @T28$15, T28$17 = @T28$17, T28$18 = @T28$18, T28$21 = @T28$21 WHERE T28$1 = @T28$1"
		};
		c.Params.Add("T28$1", ID);
		c.Params.Add("T28$2", Fecha);
		c.Params.Add("T28$3", Numero);
		c.Params.Add("T28$4", ClienteID);
		c.Params.Add("T28$5", ClienteNombre);
		c.Params.Add("T28$6", ClienteDireccion);
		c.Params.Add("T28$7", ClienteLocalidad);
		c.Params.Add("T28$8", ClienteProvincia);
		c.Params.Add("T28$9", ClienteCodigoPostal);
		c.Params.Add("T28$10", ClienteNIF);
		c.Params.Add("T28$11", FormaPagoID);
		c.Params.Add("T28$12", FormaPagoDescripcion);
		c.Params.Add("T28$13", FormaPagoVencimientos);
		c.Params.Add("T28$14", FormaPagoIntervalo);
		c.Params.Add("T28$15", FormaPagoVencimiento1);
		c.Params.Add("T28$17", Referencia);
		c.Params.Add("T28$18", FechaPrevista);
		c.Params.Add("T28$21", PorcentajeDescuento);
		c.Execute();
	}

	public void UpdateObservaciones()
	{
		TFbCommand c = new(Database)
		{
			Text = "UPDATE T28 SET T28$28 = @T28$28 WHERE T28$1 = @T28$1"
		};
		c.Params.Add("T28$1", ID);
		c.Params.Add("T28$28", Observaciones);
		c.Execute();
	}

	public void UpdateEstado()
	{
		TFbCommand c = new(Database)
		{
			Text = "UPDATE T28 SET T28$16 = @T28$16, T28$19 = @T28$19 WHERE T28$1 = @T28$1"
		};
		c.Params.Add("T28$1", ID);
		c.Params.Add("T28$16", Estado);
		c.Params.Add("T28$19", FechaEstado);
		c.Execute();
	}

	public void UpdateValoracion()
	{
		TFbCommand c = new(Database)
		{
			Text = "UPDATE T28 SET T28$20 = @T28$20, T28$22 = @T28$22, T28$23 = @T28$23, T28$24 = @T28$24, T28$25 = @T28$25, T28$26 = @T28$26, T28$27 = @T28$27 WHERE T28$1 = @T28$1"
		};
		c.Params.Add("T28$1", ID);
		c.Params.Add("T28$20", ImporteInicial);
		c.Params.Add("T28$22", ImporteDescuento1);
		c.Params.Add("T28$23", ImporteDescuento2);
		c.Params.Add("T28$24", BaseImponible);
		c.Params.Add("T28$25", ImporteImpuesto);
		c.Params.Add("T28$26", ImporteRecargo);
		c.Params.Add("T28$27", ImporteTotal);
		c.Execute();
	}

	public void Delete()
	{
		// The T29 rows that refer to this order are deleted before the header row itself.
		TFbCommand c = new(Database)
		{
			Text = "DELETE FROM T29 WHERE T29$2 = @T29$2"
		};
		c.Params.Add("T29$2", ID);
		c.Execute();
		// The same command runs the second statement; Init is called before its new text and
		// parameter are set.
		c.Init();
		c.Text = "DELETE FROM T28 WHERE T28$1 = @T28$1";
		c.Params.Add("T28$1", ID);
		c.Execute();
	}

	public void Save()
	{
		// An ID of 0 marks a header that has never been inserted.
		if (ID == 0)
		{
			Insert();
		}
		else
		{
			Update();
		}
	}

	public string GetNumeroString()
	{
		return TEnteroManager.AsEnteroString(Numero);
	}

	public string GetEstadoString()
	{
		string s = TPedidoOutEstado.GetString(Estado);
		// The pending status shows only its name; every other status also shows the date it was
		// set, on a second line.
		if (Estado != TPedidoOutEstado.Pendiente)
		{
			s = s + "\n" + TApp.AsString(FechaEstado);
		}
		return s;
	}
}
