/*
 * Search filter holding optional criteria (date range, amount range, number range, selected
 * customer, provider, article and expense item, and one state per document type). Each criterion
 * uses a sentinel for unset: DateTime.MinValue for dates, 0 for amounts, numbers and IDs, and -1
 * for state values. Init sets every sentinel, LoadFrom copies another filter into the existing
 * objects, and AsString and IsDefined both test the same sentinels. A new criterion needs matching
 * changes in Init, LoadFrom, AsString and IsDefined.
 */
using System;

namespace fentaNix
{
    class TFiltro
    {
        /// <summary>
        /// The private setters keep these objects from being replaced, so Init and LoadFrom reset
        /// or copy into the same instances that callers may hold.
        /// </summary>
        public TCliente Cliente { get; private set; } = new TCliente();
        public TProveedor Proveedor { get; private set; } = new TProveedor();
        public TArticulo Articulo { get; private set; } = new TArticulo();
        public TPartidaGasto PartidaGasto { get; private set; } = new TPartidaGasto();
        public TFacturaOutEstado EstadoFacturaOut { get; private set; } = new TFacturaOutEstado();
        public TPedidoInEstado EstadoPedidoIn { get; private set; } = new TPedidoInEstado();
        public TFacturaInEstado EstadoFacturaIn { get; private set; } = new TFacturaInEstado();
        public TPresupuestoOutEstado EstadoPresupuestoOut { get; private set; } = new TPresupuestoOutEstado();
        public TPedidoOutEstado EstadoPedidoOut { get; private set; } = new TPedidoOutEstado();
        public TAlbaranOutEstado EstadoAlbaranOut { get; private set; } = new TAlbaranOutEstado();

        public TFiltro()
        {
            Init();
        }

        /// <summary>
        /// The property initializers have already created every nested object, so LoadFrom can copy
        /// into them here.
        /// </summary>
        public TFiltro(TFiltro filtro)
        {
            LoadFrom(filtro);
        }

        public DateTime DesdeFecha { get; set; }
        public DateTime HastaFecha { get; set; }
        public decimal DesdeImporte { get; set; }
        public decimal HastaImporte { get; set; }
        public int DesdeNumero { get; set; }
        public int HastaNumero { get; set; }

        public void Init()
        {
            DesdeFecha = DateTime.MinValue;
            HastaFecha = DateTime.MinValue;
            Cliente.Init();
            Proveedor.Init();
            Articulo.Init();
            PartidaGasto.Init();
            // Zero doubles as unset, so an amount or number bound of exactly 0 cannot be expressed
            // and is treated as no bound.
            DesdeImporte = 0;
            HastaImporte = 0;
            DesdeNumero = 0;
            HastaNumero = 0;
            EstadoFacturaOut.Value = -1;
            EstadoPedidoIn.Value = -1;
            EstadoFacturaIn.Value = -1;
            EstadoPresupuestoOut.Value = -1;
            EstadoPedidoOut.Value = -1;
            EstadoAlbaranOut.Value = -1;
        }

        public void LoadFrom(TFiltro f)
        {
            DesdeFecha = f.DesdeFecha;
            HastaFecha = f.HastaFecha;
            Cliente.LoadFrom(f.Cliente);
            Proveedor.LoadFrom(f.Proveedor);
            Articulo.LoadFrom(f.Articulo);
            PartidaGasto.LoadFrom(f.PartidaGasto);
            DesdeImporte = f.DesdeImporte;
            HastaImporte = f.HastaImporte;
            DesdeNumero = f.DesdeNumero;
            HastaNumero = f.HastaNumero;
            EstadoFacturaOut.Value = f.EstadoFacturaOut.Value;
            EstadoPedidoIn.Value = f.EstadoPedidoIn.Value;
            EstadoFacturaIn.Value = f.EstadoFacturaIn.Value;
            EstadoPresupuestoOut.Value = f.EstadoPresupuestoOut.Value;
            EstadoPedidoOut.Value = f.EstadoPedidoOut.Value;
            EstadoAlbaranOut.Value = f.EstadoAlbaranOut.Value;
        }

        /// <summary>
        /// Joins a text for each set criterion with " | " in a fixed order. Example: a start date
        /// and a customer with ID 5 give "Desde el &lt;date&gt; | Cliente :  &lt;fiscal name&gt;";
        /// with nothing set the result is Ninguno.
        /// </summary>
        public string AsString()
        {
            string result = "";

            // The separator goes before every part except the first, so the text never starts or
            // ends with " | ".
            Action<string> setResult = delegate (string value)
            {
                if (result != "")
                {
                    result = result + " | ";
                }
                
                result = result + value;
            };

            if (DesdeFecha != DateTime.MinValue)
            {
                setResult("Desde el " + TApp.AsString(DesdeFecha));
            }

            if (HastaFecha != DateTime.MinValue)
            {
                setResult("Hasta el " + TApp.AsString(HastaFecha));
            }

            if (Cliente.ID != 0)
            {
                setResult("Cliente :  " + Cliente.GetStringForFiltro());
            }

            if (Proveedor.ID != 0)
            {
                setResult("Proveedor : " + Proveedor.GetStringForFiltro());
            }

            if (Articulo.ID != 0)
            {
                setResult("Artículo : " + Articulo.GetStringForFiltro());
            }

            if (PartidaGasto.ID != 0)
            {
                setResult("Partida : " + PartidaGasto.GetStringForFiltro());
            }

            if (DesdeImporte != 0)
            {
                setResult("Desde importe " + TMonedaManager.AsMonedaString(DesdeImporte));
            }

            if (HastaImporte != 0)
            {
                setResult("Hasta importe " + TMonedaManager.AsMonedaString(HastaImporte));
            }

            if (DesdeNumero != 0)
            {
                setResult("Desde número " + TEnteroManager.AsEnteroString(DesdeNumero));
            }

            if (HastaNumero != 0)
            {
                setResult("Hasta número " + TEnteroManager.AsEnteroString(HastaNumero));
            }

            if (EstadoFacturaOut.Value != -1)
            {
                setResult(EstadoFacturaOut.GetStringForFiltro());
            }

            if (EstadoPedidoIn.Value != -1)
            {
                setResult(EstadoPedidoIn.GetStringForFiltro());
            }

            if (EstadoFacturaIn.Value != -1)
            {
                setResult(EstadoFacturaIn.GetStringForFiltro());
            }

            if (EstadoPresupuestoOut.Value != -1)
            {
                setResult(EstadoPresupuestoOut.GetStringForFiltro());
            }

            if (EstadoPedidoOut.Value != -1)
            {
                setResult(EstadoPedidoOut.GetStringForFiltro());
            }

            if (EstadoAlbaranOut.Value != -1)
            {
                setResult(EstadoAlbaranOut.GetStringForFiltro());
            }

            if (result == "")
            {
                return "Ninguno";
            }
            else
            {
                return result;
            }
        }

        /// <summary>
        /// Tests exactly the same conditions as AsString, so IsDefined returning false matches
        /// AsString returning Ninguno.
        /// </summary>
        public bool IsDefined()
        {
            return (DesdeFecha != DateTime.MinValue) ||
                    (HastaFecha != DateTime.MinValue) ||
                    (Cliente.ID != 0) ||
                    (Proveedor.ID != 0) ||
                    (Articulo.ID != 0) ||
                    (PartidaGasto.ID != 0) ||
                    (DesdeImporte != 0) ||
                    (HastaImporte != 0) ||
                    (DesdeNumero != 0) ||
                    (HastaNumero != 0) ||
                    (EstadoFacturaOut.Value != -1) ||
                    (EstadoPedidoIn.Value != -1) ||
                    (EstadoFacturaIn.Value != -1) ||
                    (EstadoPresupuestoOut.Value != -1) ||
                    (EstadoPedidoOut.Value != -1) ||
                    (EstadoAlbaranOut.Value != -1);
        }

    }
}
