/*
 * Loads one outgoing order as a header plus its lines and recalculates its amounts. Setting ID
 * reloads both parts. Update first recalculates and saves every line with the header discount,
 * then sums the line amounts into the header and writes only those totals.
 */
namespace fentaNix;

using System.Linq;

internal class TPedidoOut
{
	private TFbDataBase _Database;

	private int _ID;

	public TPedidoOutCabecera Cabecera { get; set; } = new();

	public TPedidoOutLineaList Lineas { get; private set; } = new();

	public TPedidoOut()
	{
		// Goes through the Database setter, which also passes the connection to Cabecera and
		// Lineas; their field initializers have already run, so neither is null here.
		Database = TApp.DB;
	}

	public TPedidoOut(int id)
		: this()
	{
		// Chaining to this() sets the Database before ID runs both Select calls.
		ID = id;
	}

	public TFbDataBase Database
	{
		get
		{
			return _Database;
		}
		set
		{
			_Database = value;
			Cabecera.Database = value;
			Lineas.Database = value;
		}
	}

	public int ID
	{
		get
		{
			return _ID;
		}
		set
		{
			_ID = value;
			Cabecera.Select(value);
			Lineas.Select(value);
		}
	}

	public void Update()
	{
		// Lines must go first, because the header totals are summed from the recalculated line
		// amounts.
		UpdateLineas();
		UpdateCabecera();
	}

	public void UpdateCabecera()
	{
		// Totals restart at zero so that repeated calls don't add twice; an order with no lines
		// saves all totals as zero.
		Cabecera.ImporteInicial = decimal.Zero;
		Cabecera.ImporteDescuento1 = decimal.Zero;
		Cabecera.ImporteDescuento2 = decimal.Zero;
		Cabecera.BaseImponible = decimal.Zero;
		Cabecera.ImporteImpuesto = decimal.Zero;
		Cabecera.ImporteRecargo = 0m;
		Cabecera.ImporteTotal = decimal.Zero;
		foreach (TPedidoOutLinea linea in Lineas)
		{
			Cabecera.ImporteInicial += linea.ImporteInicial;
			Cabecera.ImporteDescuento1 += linea.ImporteDescuento1;
			Cabecera.ImporteDescuento2 += linea.ImporteDescuento2;
			Cabecera.BaseImponible += linea.BaseImponible;
			Cabecera.ImporteImpuesto += linea.ImporteImpuesto;
			Cabecera.ImporteRecargo += linea.ImporteRecargo;
			Cabecera.ImporteTotal += linea.ImporteTotal;
		}
		Cabecera.UpdateValoracion();
	}

	public void UpdateLineas()
	{
		foreach (TPedidoOutLinea linea in Lineas)
		{
			linea.PorcentajeDescuento1 = Cabecera.PorcentajeDescuento;
			linea.Calculate();
			linea.Update();
		}
	}
}
