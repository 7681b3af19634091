/*
 * Holds one VAT breakdown row of table PEDOUT3 for an order and VAT id, and always uses TApp.DB.
 * Every query aliases its columns with a PEDOUT3_ prefix, which is how LoadFrom finds them; FIELDS
 * holds the same aliased column list. A lookup that matches no row resets every value to zero.
 * Insert writes the current ID as it stands, so GenID must run first to get a new key.
 */
namespace fentaNix;


internal class TPedidoOutDesgloseIva
{
	public const string FIELDS = "PEDOUT3.ID AS PEDOUT3_ID, PEDOUT3.PEDIDOID AS PEDOUT3_PEDIDOID, PEDOUT3.IVAID AS PEDOUT3_IVAID, PEDOUT3.IVAPORCENTAJE AS PEDOUT3_IVAPORCENTAJE, PEDOUT3.REQPORCENTAJE AS PEDOUT3_REQPORCENTAJE, PEDOUT3.BASEIMPONIBLE AS PEDOUT3_BASEIMPONIBLE, PEDOUT3.IVAIMPORTE AS PEDOUT3_IVAIMPORTE, PEDOUT3.REQIMPORTE AS PEDOUT3_REQIMPORTE, PEDOUT3.IMPORTETOTAL AS PEDOUT3_IMPORTETOTAL";

	/// <summary>
	/// Set only by LoadFrom, GenID and Inicializar.
	/// </summary>
	public int ID { get; private set; }

	public int PedidoID { get; set; }

	public int IvaID { get; set; }

	public decimal PorcentajeIva { get; set; }

	public decimal PorcentajeRecargo { get; set; }

	public decimal BaseImponible { get; set; }

	public decimal ImporteIva { get; set; }

	public decimal ImporteRecargo { get; set; }

	public decimal ImporteTotal { get; set; }

	public TPedidoOutDesgloseIva()
	{
		Inicializar();
	}

	public TPedidoOutDesgloseIva(TFbReader reader)
	{
		LoadFrom(reader);
	}

	public TPedidoOutDesgloseIva(int id)
	{
		Select(id);
	}

	/// <summary>
	/// Looks the row up by order and VAT id; if none exists, the object is left all zero with
	/// PedidoID and IvaID also 0.
	/// </summary>
	public TPedidoOutDesgloseIva(int pedido_id, int iva_id)
	{
		Select(pedido_id, iva_id);
	}

	public void Inicializar()
	{
		ID = 0;
		PedidoID = 0;
		IvaID = 0;
		PorcentajeIva = decimal.Zero;
		PorcentajeRecargo = decimal.Zero;
		BaseImponible = decimal.Zero;
		ImporteIva = decimal.Zero;
		ImporteRecargo = decimal.Zero;
		ImporteTotal = decimal.Zero;
	}

	public void LoadFrom(TFbReader reader)
	{
		ID = reader.GetIntField("PEDOUT3_ID");
		PedidoID = reader.GetIntField("PEDOUT3_PEDIDOID");
		IvaID = reader.GetIntField("PEDOUT3_IVAID");
		PorcentajeIva = reader.GetDecimalField("PEDOUT3_IVAPORCENTAJE");
		PorcentajeRecargo = reader.GetDecimalField("PEDOUT3_REQPORCENTAJE");
		BaseImponible = reader.GetDecimalField("PEDOUT3_BASEIMPONIBLE");
		ImporteIva = reader.GetDecimalField("PEDOUT3_IVAIMPORTE");
		ImporteRecargo = reader.GetDecimalField("PEDOUT3_REQIMPORTE");
		ImporteTotal = reader.GetDecimalField("PEDOUT3_IMPORTETOTAL");
	}

	private void Read(TFbReader reader)
	{
		if (reader.Read())
		{
			LoadFrom(reader);
		}
		else
		{
			Inicializar();
		}
	}

	public void Select(int id)
	{
		using TFbReader r = new(TApp.DB);
		r.Text = "SELECT PEDOUT3.ID AS PEDOUT3_ID, PEDOUT3.PEDIDOID AS PEDOUT3_PEDIDOID, PEDOUT3.IVAID AS PEDOUT3_IVAID, PEDOUT3.IVAPORCENTAJE AS PEDOUT3_IVAPORCENTAJE, PEDOUT3.REQPORCENTAJE AS PEDOUT3_REQPORCENTAJE, PEDOUT3.BASEIMPONIBLE AS PEDOUT3_BASEIMPONIBLE, PEDOUT3.IVAIMPORTE AS PEDOUT3_IVAIMPORTE, PEDOUT3.REQIMPORTE AS PEDOUT3_REQIMPORTE, PEDOUT3.IMPORTETOTAL AS PEDOUT3_IMPORTETOTAL FROM PEDOUT3 WHERE ID = @ID";
		r.Params.Add("@ID", id);
		r.Open();
		Read(r);
	}

	public void Select(int pedido_id, int iva_id)
	{
		using TFbReader r = new(TApp.DB);
		r.Text = "SELECT PEDOUT3.ID AS PEDOUT3_ID, PEDOUT3.PEDIDOID AS PEDOUT3_PEDIDOID, PEDOUT3.IVAID AS PEDOUT3_IVAID, PEDOUT3.IVAPORCENTAJE AS PEDOUT3_IVAPORCENTAJE, PEDOUT3.REQPORCENTAJE AS PEDOUT3_REQPORCENTAJE, PEDOUT3.BASEIMPONIBLE AS PEDOUT3_BASEIMPONIBLE, PEDOUT3.IVAIMPORTE AS PEDOUT3_IVAIMPORTE, PEDOUT3.REQIMPORTE AS PEDOUT3_REQIMPORTE, PEDOUT3.IMPORTETOTAL AS PEDOUT3_IMPORTETOTAL FROM PEDOUT3 WHERE PEDIDOID = @PEDIDOID AND IVAID = @IVAID";
		r.Params.Add("@PEDIDOID", pedido_id);
		r.Params.Add("@IVAID", iva_id);
		r.Open();
		// If several rows match, only the first is loaded.
		Read(r);
	}

	public void GenID()
	{
		// Each call takes a new value from the GEN_PEDOUT3_ID generator.
		ID = TApp.DB.SelectNextValueFor("GEN_PEDOUT3_ID");
	}

	public void Insert()
	{
		TFbCommand c = new(TApp.DB)
		{
			Text = "INSERT INTO PEDOUT3 ( ID, PEDIDOID, IVAID, IVAPORCENTAJE, REQPORCENTAJE, BASEIMPONIBLE, IVAIMPORTE, REQIMPORTE, IMPORTETOTAL ) VALUES ( @ID, @PEDIDOID, @IVAID, @IVAPORCENTAJE, @REQPORCENTAJE, @BASEIMPONIBLE, @IVAIMPORTE, @REQIMPORTE, @IMPORTETOTAL )"
		};
		c.Params.Add("@ID", ID);
		c.Params.Add("@PEDIDOID", PedidoID);
		c.Params.Add("@IVAID", IvaID);
		c.Params.Add("@IVAPORCENTAJE", PorcentajeIva);
		c.Params.Add("@REQPORCENTAJE", PorcentajeRecargo);
		c.Params.Add("@BASEIMPONIBLE", BaseImponible);
		c.Params.Add("@IVAIMPORTE", ImporteIva);
		c.Params.Add("@REQIMPORTE", ImporteRecargo);
		c.Params.Add("@IMPORTETOTAL", ImporteTotal);
		c.Execute();
	}

	/// <summary>
	/// Only the percentages and amounts are written; PedidoID and IvaID stay as stored.
	/// </summary>
	public void Update()
	{
		TFbCommand c = new(TApp.DB)
		{
			Text = "UPDATE PEDOUT3 SET IVAPORCENTAJE = @IVAPORCENTAJE, REQPORCENTAJE = @REQPORCENTAJE, BASEIMPONIBLE = @BASEIMPONIBLE, IVAIMPORTE = @IVAIMPORTE, REQIMPORTE = @REQIMPORTE, IMPORTETOTAL = @IMPORTETOTAL WHERE ID = @ID"
		};
		c.Params.Add("@ID", ID);
		c.Params.Add("@IVAPORCENTAJE", PorcentajeIva);
		c.Params.Add("@REQPORCENTAJE", PorcentajeRecargo);
		c.Params.Add("@BASEIMPONIBLE", BaseImponible);
		c.Params.Add("@IVAIMPORTE", ImporteIva);
		c.Params.Add("@REQIMPORTE", ImporteRecargo);
		c.Params.Add("@IMPORTETOTAL", ImporteTotal);
		c.Execute();
	}

	public void Delete()
	{
		TFbCommand c = new(TApp.DB)
		{
			Text = "DELETE FROM PEDOUT3 WHERE ID = @ID"
		};
		c.Params.Add("@ID", ID);
		c.Execute();
	}

	/// <summary>
	/// Returns an empty string when the VAT percentage is zero. Otherwise, 21 and 42 give
	/// AsPorcentajeString(21) + " = " + AsMonedaString(42).
	/// </summary>
	public string GetIVAString()
	{
		string s = "";
		if (PorcentajeIva != decimal.Zero)
		{
			s = TPorcentajeManager.AsPorcentajeString(PorcentajeIva) + " = " + TMonedaManager.AsMonedaString(ImporteIva);
		}
		return s;
	}

	/// <summary>
	/// Works like GetIVAString with the surcharge percentage and amount; a zero percentage gives an
	/// empty string.
	/// </summary>
	public string GetRecargoString()
	{
		string s = "";
		if (PorcentajeRecargo != decimal.Zero)
		{
			s = TPorcentajeManager.AsPorcentajeString(PorcentajeRecargo) + " = " + TMonedaManager.AsMonedaString(ImporteRecargo);
		}
		return s;
	}
}
