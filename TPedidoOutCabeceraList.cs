/*
 * A list of order headers read from T28, sorted by date with the newest first and then by customer
 * name (T28$5). Both Select overloads clear the list before they load. The filtered one builds its
 * WHERE clause only from the criteria that are set. GetValoracion adds up the amounts of the
 * loaded headers.
 */
namespace fentaNix;

using System;
using System.Collections.Generic;

internal class TPedidoOutCabeceraList : List<TPedidoOutCabecera>
{
	public TFbDataBase Database { get; set; } = TApp.DB;

	public TPedidoOutCabeceraList()
	{
	}

	public void LoadFrom(TFbReader reader)
	{
		while (reader.Read())
		{
			// Each header gets the list's Database, so later saves through it go to the same
			// database.
			TPedidoOutCabecera c = new()
			{
				Database = Database
			};
			c.LoadFrom(reader);
			Add(c);
		}
	}

	public void Select()
	{
		Clear();
		using TFbReader r = new(Database);
		r.Text = "SELECT * FROM T28 ORDER BY T28$2 DESC, T28$5";
		r.Open();
		LoadFrom(r);
	}

	public void Select(TFiltro filtro)
	{
		// A null filter loads every header.
		if (filtro == null)
		{
			Select();
		}
		else
		{
			Clear();
			using TFbReader r = new(Database);
			List<string> l = new();
			// DateTime.MinValue, a customer ID of 0 and a state of -1 each mean that criterion is
			// not applied.
			if (filtro.DesdeFecha != DateTime.MinValue)
			{
				l.Add("T28$2 >= @DESDE");
				r.Params.Add("DESDE", filtro.DesdeFecha);
			}
			if (filtro.HastaFecha != DateTime.MinValue)
			{
				l.Add("T28$2 <= @HASTA");
				r.Params.Add("HASTA", filtro.HastaFecha);
			}
			if (filtro.Cliente.ID != 0)
			{
				l.Add("T28$4 = @CLIENTEID");
				r.Params.Add("CLIENTEID", filtro.Cliente.ID);
			}
			if (filtro.EstadoPedidoOut.Value != -1)
			{
				l.Add("T28$16 = @ESTADO");
				r.Params.Add("ESTADO", filtro.EstadoPedidoOut.Value);
			}
			string wh = "";
			int c = l.Count;
			// Joins the conditions with AND. Date-from plus customer gives "T28$2 >= @DESDE AND
			// T28$4 = @CLIENTEID". With no conditions the string stays empty and no WHERE is
			// added.
			for (int i = 0; i < l.Count; i++)
			{
				wh += l[i];
				if (i != c - 1)
				{
					wh += " AND ";
				}
			}
			if (wh != "")
			{
				wh = " WHERE " + wh + " ";
			}
			r.Text = "SELECT * FROM T28 " + wh + "ORDER BY T28$2 DESC, T28$5";
			r.Open();
			LoadFrom(r);
		}
	}

	public TValoracion GetValoracion()
	{
		// ImporteDescuento2 is added to the totals here, as in TPedidoOut.UpdateCabecera.
		TValoracion valoracion = new();
		foreach (TPedidoOutCabecera i in this)
		{
			valoracion.ImporteInicial += i.ImporteInicial;
			valoracion.ImporteDescuento1 += i.ImporteDescuento1;
			valoracion.ImporteDescuento2 += i.ImporteDescuento2;
			valoracion.BaseImponible += i.BaseImponible;
			valoracion.ImporteImpuesto += i.ImporteImpuesto;
			valoracion.ImporteRecargo += i.ImporteRecargo;
			valoracion.ImporteTotal += i.ImporteTotal;
		}
		return valoracion;
	}
}
