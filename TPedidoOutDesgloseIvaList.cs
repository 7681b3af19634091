/*
 * A list of the VAT breakdown rows of one order, read from TApp.DB in IVAID order. Select clears
 * the list first, so each call replaces the rows already held.
 */
namespace fentaNix;

using System.Collections.Generic;

internal class TPedidoOutDesgloseIvaList : List<TPedidoOutDesgloseIva>
{
	public TPedidoOutDesgloseIvaList()
	{
	}

	public TPedidoOutDesgloseIvaList(int id)
	{
		Select(id);
	}

	public void LoadFrom(TFbReader reader)
	{
		while (reader.Read())
		{
			// Each item is built from the reader's current row.
			Add(new TPedidoOutDesgloseIva(reader));
		}
	}

	public void Select(int id)
	{
		Clear();
		using TFbReader r = new(TApp.DB);
		r.Text = "SELECT PEDOUT3.ID AS PEDOUT3_ID, PEDOUT3.PEDIDOID AS PEDOUT3_PEDIDOID, PEDOUT3.IVAID AS PEDOUT3_IVAID, PEDOUT3.IVAPORCENTAJE AS PEDOUT3_IVAPORCENTAJE, PEDOUT3.REQPORCENTAJE AS PEDOUT3_REQPORCENTAJE, PEDOUT3.BASEIMPONIBLE AS PEDOUT3_BASEIMPONIBLE, PEDOUT3.IVAIMPORTE AS PEDOUT3_IVAIMPORTE, PEDOUT3.REQIMPORTE AS PEDOUT3_REQIMPORTE, PEDOUT3.IMPORTETOTAL AS PEDOUT3_IMPORTETOTAL FROM PEDOUT3 WHERE PEDIDOID = @PEDIDOID ORDER BY IVAID";
		r.Params.Add("@PEDIDOID", id);
		r.Open();
		LoadFrom(r);
	}
}
