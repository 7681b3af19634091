/*
 * Holds a list of invoice headers loaded from T32: all of them, a filtered set capped at 500 rows,
 * or those whose state column equals 1. Every header shares the list's Database, and the aggregate
 * methods add up the headers currently in the list.
 */
namespace fentaNix
{
    using System;
    using System.Collections.Generic;

    internal class TFacturaOutCabeceraList : List<TFacturaOutCabecera>
    {
        public TFacturaOutCabeceraList()
        {
        }

        /// <summary>
        /// Each loaded header is given this connection, so that later saves from those items go to
        /// the same database.
        /// </summary>
        public TFbDataBase Database { get; set; } = TApp.DB;

        /// <summary>
        /// Reads every remaining row from the reader's current position and adds one new header per
        /// row; existing items are kept, so the callers clear the list first.
        /// </summary>
        public void LoadFrom(TFbReader reader)
        {
            while (reader.Read())
            {
                TFacturaOutCabecera c = new TFacturaOutCabecera();
                c.Database = this.Database;
                c.LoadFrom(reader);

                this.Add(c);
            }
        }

        /// <summary>
        /// Orders by date, then by number.
        /// </summary>
        public void Select()
        {
            this.Clear();

            using (TFbReader r = new TFbReader(this.Database))
            {
                r.Text = "SELECT * FROM T32 ORDER BY T32$2, T32$5";
                r.Open();

                this.LoadFrom(r);
            }
        }
        
        /// <summary>
        /// A null filter loads everything; otherwise, each filter value that differs from its empty
        /// value (MinValue for dates, 0 for numbers and amounts) adds one condition, and the
        /// conditions are joined with "and ". filtro.Cliente and filtro.EstadoFacturaOut are
        /// dereferenced without a null check.
        /// </summary>
        public void Select(TFiltro filtro)
        {
            if (filtro == null)
            {
                this.Select();
                return;
            }

            this.Clear();
            
            using (TFbReader r = new TFbReader(this.Database))
            {
                List<string> ls = new List<string>();

                if (filtro.DesdeFecha != DateTime.MinValue)
                {
                    // Each condition ends with a space, so the conditions can be joined without
                    // adding separators.
                    ls.Add("t32$2 >= @desde_fecha ");
                    r.Params.Add("desde_fecha", filtro.DesdeFecha);
                }

                if (filtro.HastaFecha != DateTime.MinValue)
                {
                    ls.Add("t32$2 <= @hasta_fecha ");
                    r.Params.Add("hasta_fecha", filtro.HastaFecha);
                }

                if (filtro.Cliente.ID != 0)
                {
                    ls.Add("t32$7 = @cliente ");
                    r.Params.Add("cliente", filtro.Cliente.ID);
                }

                // The amount bounds filter on T32$27, the total before provision, not on the
                // amount payable.
                if (filtro.DesdeImporte != 0.00M)
                {
                    ls.Add("t32$27 >= @desde_importe ");
                    r.Params.Add("desde_importe", filtro.DesdeImporte);
                }

                if (filtro.HastaImporte != 0.00M)
                {
                    ls.Add("t32$27 <= @hasta_importe ");
                    r.Params.Add("hasta_importe", filtro.HastaImporte);
                }

                if (filtro.DesdeNumero != 0)
                {
                    ls.Add("t32$5 >= @desde_numero ");
                    r.Params.Add("desde_numero", filtro.DesdeNumero);
                }

                if (filtro.HastaNumero != 0.00M)
                {
                    ls.Add("t32$5 <= @hasta_numero ");
                    r.Params.Add("hasta_numero", filtro.HastaNumero);
                }

                // State 1 keeps invoices where more is payable than has been collected, with a
                // null collected amount read as 0; state 2 keeps invoices where the two are
                // exactly equal.
                if (filtro.EstadoFacturaOut.Value == 1)
                {
                    ls.Add("t32$32 > coalesce(t32$33, 0) ");
                }

                if (filtro.EstadoFacturaOut.Value == 2)
                {
                    ls.Add("t32$32 = coalesce(t32$33, 0) ");
                }

                string w = "";
                int n = ls.Count;

                // Example: a start date and a client give "where t32$2 >= @desde_fecha and t32$7 =
                // @cliente ".
                if (n > 0)
                {
                    w = "where ";

                    for (int i = 0; i < n; i++)
                    {
                        w = w + ls[i];
                        if (i < n - 1)
                        {
                            w = w + "and ";
                        }
                    }
                }

                // The joins add payment-method and customer columns matched on the header's IDs,
                // but LoadFrom reads only the T32 columns; the max parameter, set to 500, limits
                // how many rows come back.
                r.Text = "select first @max t32.*, t9.*, t6.* from t32 left join t9 on t32$14 = t9$1 left join t6 on t32$7 = t6$1 ";
                if (w != "") { r.Text += w; }
                r.Text += "order by t32$2, t32$5";

                r.Params.Add("max", 500);
                r.Open();
                this.LoadFrom(r);
            }
        }

        /// <summary>
        /// Filters on state column T32$34 equal to 1 and orders by the stored customer name.
        /// </summary>
        public void SelectPendientesDeCobro()
        {
            this.Clear();

            using (TFbReader r = new TFbReader(this.Database))
            {
                r.Text = "select * from t32 where t32$34 = @t32$34 order by t32$8";
                r.Params.Add("t32$34", 1);
                r.Open();

                this.LoadFrom(r);
            }
        }

        /// <summary>
        /// Adds up the base, discount, tax and total amounts of the loaded headers; IRPF, suplidos
        /// and pending amounts have their own methods below.
        /// </summary>
        public TValoracion GetValoracion()
        {
            TValoracion r = new TValoracion();
            foreach (TFacturaOutCabecera c in this)
            {
                r.ImporteInicial += c.ImporteInicial;
                r.ImporteDescuento1 += c.ImporteDescuento1;
                r.ImporteDescuento2 += c.ImporteDescuento2;
                r.BaseImponible += c.BaseImponible;
                r.ImporteImpuesto += c.ImporteImpuesto;
                r.ImporteRecargo += c.ImporteRecargo;
                r.ImporteTotal += c.ImporteTotal;
            }

            return r;
        }

        public decimal GetImporteSuplidos()
        {
            decimal r = 0.00M;
            foreach (TFacturaOutCabecera c in this)
            {
                r += c.ImporteSuplidos;
            }

            return r;
        }

        public decimal GetImporteIRPF()
        {
            decimal r = 0.00M;
            foreach (TFacturaOutCabecera c in this)
            {
                r += c.ImporteIRPF;
            }

            return r;
        }

        /// <summary>
        /// Adds up each header's payable minus collected, so overpaid invoices reduce the sum.
        /// </summary>
        public decimal GetImportePendienteDeCobro()
        {
            decimal r = 0.00M;
            foreach (TFacturaOutCabecera c in this)
            {
                r += c.GetImportePendienteDeCobro();
            }

            return r;
        }
    }
}
