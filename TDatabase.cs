/*
 * Provides the application's database connection, a Firebird-style database (SELECT FIRST, SET
 * GENERATOR) that adds checks, copy operations and transactional wrappers on top of TFbDataBase.
 * The two count queries and GetLastFactura open a TFbReader on this connection, read at most one
 * row and leave defaults when nothing comes back. CreateFacturaOutFrom and CrearAlbaranOutFrom
 * copy a delivery note's header and lines into a new record inside a transaction on TApp.DB,
 * returning the new ID or 0 after a rollback. The Banco and CuentaBancaria methods wrap a single
 * Save or Delete in a transaction on this instance and report failure as the exception text.
 * SynchronizeGenerator realigns a generator with a table's current maximum key.
 */
using System;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Base de datos de la aplicación.
    /// </summary>
    internal sealed class TDatabase : TFbDataBase
    {
        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        public TDatabase()
        {
            
        }

        #region Funciones
        /// <summary>
        /// Comprueba si existen usuarios registrados.
        /// </summary>
        /// <returns>Un valor que indica si existen usuarios registrados.</returns>
        public bool HayUsuariosRegistrados()
        {
            // The using block disposes the reader even when Open or Read throws.
            TFbReader reader;
            int id = 0;

            using (reader = new TFbReader(this))
            {
                // COUNT(*) yields one row even for an empty T5, so Read normally succeeds and the
                // count is what decides the result.
                reader.Text = "SELECT COUNT(*) AS RESULTADO FROM T5";
                reader.Open();

                if (reader.Read())
                {
                    id = reader.GetIntField("RESULTADO");
                }
            }

            // True only when T5 has at least one row; if no row was read, id stays 0 and the
            // result is false.
            return (id > 0);
        }

        public bool ContieneClientes()
        {
            TFbReader reader;
            int count = 0;

            using (reader = new TFbReader(this))
            {
                reader.Text = "select coalesce(count(*),0) as resultado from t6";
                reader.Open();

                if (reader.Read())
                {
                    count = reader.GetIntField("resultado");
                }
            }

            // Same pattern as HayUsuariosRegistrados, against t6: any count above zero gives true.
            return (count > 0);
        }

        public TFacturaOutCabecera GetLastFactura(string sufijo)
        {
            TFacturaOutCabecera result = null;
            TFbReader reader;

            using (reader = new TFbReader(this))
            {
                // Among rows whose T32$4 equals sufijo, FIRST 1 with ORDER BY T32$5 DESC keeps the
                // one with the highest T32$5, e.g. of values 7, 12 and 9 the row with 12.
                reader.Text = "SELECT FIRST 1 * FROM T32 WHERE T32$4 = @T32$4 ORDER BY T32$5 DESC";
                reader.Params.Add("T32$4", sufijo);
                reader.Open();

                if (reader.Read())
                {
                    result = new TFacturaOutCabecera(reader);
                }
            }

            // Null when no row matches the sufijo, so callers must check before use.
            return result;
        }

        public int CreateFacturaOutFrom(TAlbaranOut albaran)
        {
            // Stays 0 unless every step below completes and the transaction commits, so 0 is the
            // failure signal for callers.
            int id = 0;
            
            try
            {
                TFacturaOut factura = new TFacturaOut();

                // Started before the header is saved so the header, every line and the final
                // updates are committed or rolled back as one unit.
                TApp.DB.BeginTransaction();

                factura.Cabecera.Fecha = DateTime.Today;
                factura.Cabecera.SerieID = TCommands.GetDefaultFacturaSerie(0);
                // Called after Fecha and SerieID are assigned, so it runs with both already set on
                // the header.
                factura.Cabecera.GenerateSufijo();
                factura.Cabecera.Tipo = TFacturaOutTipo.NORMAL;
                factura.Cabecera.ClienteID = albaran.Cabecera.ClienteID;
                factura.Cabecera.ClienteNombre = albaran.Cabecera.ClienteNombre;
                factura.Cabecera.ClienteDireccion = albaran.Cabecera.ClienteDireccion;
                factura.Cabecera.ClienteLocalidad = albaran.Cabecera.ClienteLocalidad;
                factura.Cabecera.ClienteProvincia = albaran.Cabecera.ClienteProvincia;
                factura.Cabecera.ClienteCodigoPostal = albaran.Cabecera.ClienteCodigoPostal;
                factura.Cabecera.ClienteNIF = albaran.Cabecera.ClienteNIF;
                factura.Cabecera.FormaPagoID = albaran.Cabecera.FormaPagoID;
                factura.Cabecera.FormaPagoDescripcion = albaran.Cabecera.FormaPagoDescripcion;
                factura.Cabecera.FormaPagoVencimientos = albaran.Cabecera.FormaPagoVencimientos;
                factura.Cabecera.FormaPagoIntervalo = albaran.Cabecera.FormaPagoIntervalo;
                // The invoice's FormaPagoInicio takes the delivery note's FormaPagoVencimiento1.
                factura.Cabecera.FormaPagoInicio = albaran.Cabecera.FormaPagoVencimiento1;
                factura.Cabecera.Referencia = albaran.Cabecera.Referencia;
                // Amounts are copied as they stand on the delivery note, not recalculated from the
                // lines.
                factura.Cabecera.ImporteInicial = albaran.Cabecera.ImporteInicial;
                factura.Cabecera.PorcentajeDescuento = albaran.Cabecera.PorcentajeDescuento;
                factura.Cabecera.ImporteDescuento1 = albaran.Cabecera.ImporteDescuento1;
                factura.Cabecera.ImporteDescuento2 = albaran.Cabecera.ImporteDescuento2;
                factura.Cabecera.BaseImponible = albaran.Cabecera.BaseImponible;
                factura.Cabecera.ImporteImpuesto = albaran.Cabecera.ImporteImpuesto;
                factura.Cabecera.ImporteRecargo = albaran.Cabecera.ImporteRecargo;
                factura.Cabecera.ImporteTotal = albaran.Cabecera.ImporteTotal;
                factura.Cabecera.Estado = TFacturaOutEstado.Pendiente;
                factura.Cabecera.Observaciones = albaran.Cabecera.Observaciones;

                // The header must be saved before the loop because each line takes
                // factura.Cabecera.ID as its FacturaID.
                factura.Cabecera.Save();

                // An albaran with no lines still produces a saved header with the copied totals.
                foreach (TAlbaranOutLinea linea in albaran.Lineas)
                {
                    TFacturaOutLinea aux = new TFacturaOutLinea();
                    aux.FacturaID = factura.Cabecera.ID;
                    aux.Tipo = TFacturaOutLineaTipo.NORMAL;
                    aux.ArticuloID = linea.ArticuloID;
                    aux.ArticuloCodigo = linea.ArticuloCodigo;
                    aux.ArticuloDescripcion = linea.ArticuloDescripcion;
                    aux.ArticuloPrecio = linea.ArticuloPrecio;
                    aux.ImpuestoID = linea.ImpuestoID;
                    aux.ImpuestoDescripcion = linea.ImpuestoDescripcion;
                    aux.PorcentajeImpuesto = linea.PorcentajeImpuesto;
                    aux.PorcentajeRecargo = linea.PorcentajeRecargo;
                    aux.Descripcion = linea.Descripcion;
                    aux.Cantidad = linea.Cantidad;
                    aux.Precio = linea.Precio;
                    aux.ImpuestosIncluidos = linea.ImpuestosIncluidos;
                    aux.ImporteInicial = linea.ImporteInicial;
                    aux.PorcentajeDescuento1 = linea.PorcentajeDescuento1;
                    aux.ImporteDescuento1 = linea.ImporteDescuento1;
                    aux.PorcentajeDescuento2 = linea.PorcentajeDescuento2;
                    aux.ImporteDescuento2 = linea.ImporteDescuento2;
                    aux.BaseImponible = linea.BaseImponible;
                    aux.ImporteImpuesto = linea.ImporteImpuesto;
                    aux.ImporteRecargo = linea.ImporteRecargo;
                    aux.ImporteTotal = linea.ImporteTotal;

                    // Each line is saved individually, then added to factura.Lineas so the two
                    // update calls below work on the full set.
                    aux.Save();

                    factura.Lineas.Add(aux);
                }

                // Runs only after every line has been saved and added; lines come first, then the
                // header.
                factura.UpdateLineas();
                factura.UpdateCabecera();

                TApp.DB.CommitTransaction();

                // Read only after the commit, so a nonzero id is returned only for a committed
                // invoice.
                id = factura.Cabecera.ID;
            }
            catch (Exception e)
            {
                // Any exception from any step rolls back the whole transaction, shows the message
                // to the user and leaves id at 0.
                TApp.DB.RollbackTransaction();
                MessageBox.Show(e.Message);
            }

            return id;
        }

        /// <summary>
        /// Copies value into a brand-new delivery note dated today, state Pendiente, with the same
        /// customer, payment terms, amounts and lines; returns its ID or 0 on failure.
        /// </summary>
        public int CrearAlbaranOutFrom(TAlbaranOut value)
        {
            int id = 0;

            try
            {
                TAlbaranOut albaran = new TAlbaranOut();

                TApp.DB.BeginTransaction();

                albaran.Cabecera.Fecha = DateTime.Today;
                albaran.Cabecera.ClienteID = value.Cabecera.ClienteID;
                albaran.Cabecera.ClienteNombre = value.Cabecera.ClienteNombre;
                albaran.Cabecera.ClienteDireccion = value.Cabecera.ClienteDireccion;
                albaran.Cabecera.ClienteLocalidad = value.Cabecera.ClienteLocalidad;
                albaran.Cabecera.ClienteProvincia = value.Cabecera.ClienteProvincia;
                albaran.Cabecera.ClienteCodigoPostal = value.Cabecera.ClienteCodigoPostal;
                albaran.Cabecera.ClienteNIF = value.Cabecera.ClienteNIF;
                albaran.Cabecera.FormaPagoID = value.Cabecera.FormaPagoID;
                albaran.Cabecera.FormaPagoDescripcion = value.Cabecera.FormaPagoDescripcion;
                albaran.Cabecera.FormaPagoVencimientos = value.Cabecera.FormaPagoVencimientos;
                albaran.Cabecera.FormaPagoIntervalo = value.Cabecera.FormaPagoIntervalo;
                albaran.Cabecera.FormaPagoVencimiento1 = value.Cabecera.FormaPagoVencimiento1;
                albaran.Cabecera.Referencia = value.Cabecera.Referencia;
                albaran.Cabecera.Estado = TAlbaranOutEstado.Pendiente;
                // DateTime.MinValue stands for no state date yet, the same convention Init uses
                // for unset dates in the header classes.
                albaran.Cabecera.FechaEstado = DateTime.MinValue;
                albaran.Cabecera.ImporteInicial = value.Cabecera.ImporteInicial;
                albaran.Cabecera.PorcentajeDescuento = value.Cabecera.PorcentajeDescuento;
                albaran.Cabecera.ImporteDescuento1 = value.Cabecera.ImporteDescuento1;
                albaran.Cabecera.ImporteDescuento2 = value.Cabecera.ImporteDescuento2;
                albaran.Cabecera.BaseImponible = value.Cabecera.BaseImponible;
                albaran.Cabecera.ImporteImpuesto = value.Cabecera.ImporteImpuesto;
                albaran.Cabecera.ImporteRecargo = value.Cabecera.ImporteRecargo;
                albaran.Cabecera.ImporteTotal = value.Cabecera.ImporteTotal;
                albaran.Cabecera.Observaciones = value.Cabecera.Observaciones;

                // Insert rather than Save, so a fresh header is always written; its ID is then
                // copied into every line.
                albaran.Cabecera.Insert();

                foreach (TAlbaranOutLinea linea in value.Lineas)
                {
                    TAlbaranOutLinea aux = new TAlbaranOutLinea()
                    {
                        AlbaranID = albaran.Cabecera.ID,
                        ArticuloID = linea.ArticuloID,
                        ArticuloCodigo = linea.ArticuloCodigo,
                        ArticuloDescripcion = linea.ArticuloDescripcion,
                        ArticuloPrecio = linea.ArticuloPrecio,
                        ImpuestoID = linea.ImpuestoID,
                        ImpuestoDescripcion = linea.ImpuestoDescripcion,
                        PorcentajeImpuesto = linea.PorcentajeImpuesto,
                        PorcentajeRecargo = linea.PorcentajeRecargo,
                        Descripcion = linea.Descripcion,
                        Cantidad = linea.Cantidad,
                        Precio = linea.Precio,
                        ImpuestosIncluidos = linea.ImpuestosIncluidos,
                        ImporteInicial = linea.ImporteInicial,
                        PorcentajeDescuento1 = linea.PorcentajeDescuento1,
                        ImporteDescuento1 = linea.ImporteDescuento1,
                        PorcentajeDescuento2 = linea.PorcentajeDescuento2,
                        ImporteDescuento2 = linea.ImporteDescuento2,
                        BaseImponible = linea.BaseImponible,
                        ImporteImpuesto = linea.ImporteImpuesto,
                        ImporteRecargo = linea.ImporteRecargo,
                        ImporteTotal = linea.ImporteTotal
                    };

                    // Inserted before the stock update that follows it for the same line.
                    aux.Insert();

                    // The article is loaded by ID and its stock updated once per line, so an
                    // article appearing on two lines is updated twice.
                    TArticulo articulo = new TArticulo(aux.ArticuloID);
                    articulo.UpdateStock();
                }

                TApp.DB.CommitTransaction();

                // As in CreateFacturaOutFrom, the ID is taken only after a successful commit; on
                // exception it stays 0.
                id = albaran.Cabecera.ID;
            }
            catch (Exception e)
            {
                TApp.DB.RollbackTransaction();
                MessageBox.Show(e.Message);
            }

            return id;
        }

        /// <summary>
        /// Runs banco.Save in a transaction on this instance; on success the returned string stays
        /// empty, otherwise it holds the exception message after rollback.
        /// </summary>
        public string SaveBanco(TBanco banco)
        {
            // Remains empty unless the catch block stores an exception message.
            string error = "";

            try
            {
                this.BeginTransaction();
                banco.Save();
                this.CommitTransaction();
            }
            catch (Exception e)
            {
                this.RollbackTransaction();
                error = e.Message;
            }

            return error;
        }

        /// <summary>
        /// Same transactional pattern as SaveBanco, but removing the bank with banco.Delete.
        /// </summary>
        public string DeleteBanco(TBanco banco)
        {
            string error = "";

            try
            {
                this.BeginTransaction();
                banco.Delete();
                this.CommitTransaction();
            }
            catch (Exception e)
            {
                this.RollbackTransaction();
                error = e.Message;
            }

            return error;
        }

        /// <summary>
        /// Same transactional pattern as SaveBanco, applied to a bank account.
        /// </summary>
        public string SaveCuentaBancaria(TCuentaBancaria cuenta)
        {
            string error = "";

            try
            {
                this.BeginTransaction();
                cuenta.Save();
                this.CommitTransaction();
            }
            catch (Exception e)
            {
                this.RollbackTransaction();
                error = e.Message;
            }

            return error;
        }

        /// <summary>
        /// Same transactional pattern as SaveBanco, removing the bank account with cuenta.Delete.
        /// </summary>
        public string DeleteCuentaBancaria(TCuentaBancaria cuenta)
        {
            string error = "";

            try
            {
                this.BeginTransaction();
                cuenta.Delete();
                this.CommitTransaction();
            }
            catch (Exception e)
            {
                this.RollbackTransaction();
                error = e.Message;
            }

            return error;
        }

        /// <summary>
        /// Sets the named generator to the highest value found in the given field of the given
        /// table. The names are identifiers, which cannot be query parameters, so they are written into
        /// the statements, as is the value, which SET GENERATOR takes only as a literal. The coalesce
        /// gives 1 instead of null when the table has no rows.
        /// </summary>
        public void SynchronizeGenerator(string genName, string tableName, string fieldName)
        {
            int count = 0;

            using (TFbReader reader = new TFbReader(this))
            {
                // Example: with a maximum of 57 in fieldName this reads 57, and with an empty
                // table it reads 1.
                reader.Text = "select coalesce(max(" + fieldName + "),1) as resultado from " + tableName;
                reader.Open();

                if (reader.Read())
                {
                    // If for some reason no row is read, count stays 0 and the generator is set to
                    // 0.
                    count = reader.GetIntField("resultado");
                }
            }

            // The reader is already disposed by its using block; only the integer carries over
            // into the command.
            TFbCommand cmd = new TFbCommand(this);
            // With 57 read above the statement becomes "set generator NAME to 57", so the next
            // generator increment by one returns 58 and does not reuse an existing key.
            cmd.Text = "set generator " + genName + " to " + count;
            cmd.Execute();
        }
        #endregion
    }
}
