/*
 * Edits the header of an outgoing invoice in a dialog. The constructor builds the controls, loads
 * the invoice series into the combo, then either gives a new header its defaults (id 0) or loads
 * an existing one, and copies its fields into the controls. The client and payment-method labels
 * and the Return key in the client code box change the header at once. Aceptar copies the other
 * fields back, validates them and saves inside a database transaction. Cabecera is the state
 * shared by loading, editing and saving, and ID 0 selects the create path throughout.
 */
using System;
using System.Windows.Forms;

namespace fentaNix
{
	partial class TEditorFacturaOutCabecera : TEditorForm
	{
        private TFacturaOutCabecera Cabecera = new TFacturaOutCabecera();

		private int ID;
        /// <summary>
        /// The discount as loaded; Execute compares it with the saved value to decide whether the
        /// whole invoice must be refreshed.
        /// </summary>
        private decimal DescuentoInicial = 0;
        
        private TFacturaSerieList Series = new TFacturaSerieList();

		public TEditorFacturaOutCabecera(int id)
		{
			InitializeComponent();
            
			// Init must run before SetParams, because Actualizar selects the combo entry with
			// Series.GetIndex, which needs the series list loaded and the combo items filled.
			Init();
            
            SetParams(id);
		}

        private void SetParams(int id)
        {
            ID = id;

            Actualizar();
        }

        private void Init()
        {
            Series.Select(true);

            ComboSerie.Items = Series.GetStringArray();
        }

        /// <summary>
        /// Returns the header's series position counted from 1 (third series gives 3), or 0 when no
        /// series matches Cabecera.SerieID.
        /// </summary>
        private int GetSerieIndex()
        {
            int i = 0;
            int j = 1;

            foreach(TFacturaSerie serie in Series)
            {
                if(serie.ID == Cabecera.SerieID)
                {
                    i = j;

                    break;
                }

                j++;
            }

            return i;
        }

        private decimal GetDefaultPorcentajeIRPF()
        {
            // Reads the stored IRPF percentage parameter and converts its data to a decimal.
            return TApp.AsDecimal(new TParametro(TParametros.PorcentajeIRPF).Data);
        }

        //Impl.
		/////////////////////////////////////////////////////////////////////////////////
		protected override void Actualizar()
        {
            TApp.SetWaitCursor();

            // A new invoice is reset and given defaults: normal type, today's date, that type's
            // default series and pending state.
            if(ID == 0)
            {
                Cabecera.Init();

                Cabecera.Tipo = TFacturaOutTipo.NORMAL;

                Cabecera.Fecha = DateTime.Today;
                Cabecera.SerieID = TCommands.GetDefaultFacturaSerie(Cabecera.Tipo);
                Cabecera.Estado = TFacturaOutEstado.Pendiente;

                Text = "Nueva factura";
            }
            else
            {
                Cabecera.Select(ID);

                Text = "Modificar factura";
            }

            DescuentoInicial = Cabecera.PorcentajeDescuento;

            // For a corrective invoice both client inputs are disabled, so its client cannot be
            // changed here.
            if(Cabecera.EsRectificativa())
            {
                EditCodigoCliente.Enabled = false;
                LabelCliente.Enabled = false;
            }
            
            EditFecha.Text = TApp.AsString(Cabecera.Fecha);

            ComboSerie.SelectedIndex = Series.GetIndex(Cabecera.SerieID);

            MostrarCliente();
            
            EditReferencia.Text = Cabecera.Referencia;
            
            MostrarFormaPago();

            EditDescuento.Text = Cabecera.PorcentajeDescuento.ToString();
            EditPorcentajeIRPF.Text = Cabecera.PorcentajeIRPF.ToString();

            ActiveControl = EditFecha;

            TApp.RestoreCursor();
		}

        private void MostrarCliente()
        {
            LabelCliente.Text = Cabecera.ClienteNombre;
        }

        private void MostrarFormaPago()
        {
            LabelFormaPago.Text = Cabecera.FormaPagoDescripcion;
        }
        //Validar
        /////////////////////////////////////////////////////////////////////////////////
        private bool ValidarDatos()
        {
            // The controls are written into Cabecera before any check, so the header already holds
            // the edited values even when validation fails.
            Cabecera.Fecha = EditFecha.ToDateTime();
            Cabecera.Referencia = EditReferencia.ToString();
            Cabecera.PorcentajeDescuento = EditDescuento.ToDecimal();
            Cabecera.PorcentajeIRPF = EditPorcentajeIRPF.ToDecimal();
            Cabecera.SerieID = Series[ComboSerie.SelectedIndex].ID;

            Cabecera.GenerateSufijo();

            // Errors build up one line each, so every failed check appears in a single message;
            // the method returns true only when none was added.
            string Error = "";
            
            // A date equal to DateTime.MinValue is treated as no date.
            if(Cabecera.Fecha == DateTime.MinValue)
            {
                Error += "FACTURA : Es obligatorio que la factura tenga una fecha.\n";
            }

            if(Cabecera.ClienteID == 0)
            {
                Error += "CLIENTE : Es obligatorio asignar un cliente a la factura.\n";
            }

            if(Error != "")
            {
                MessageBox.Show(Error, "Error de validación");
            }

            return (Error == "");
        }
        //Modificar
        /////////////////////////////////////////////////////////////////////////////////
		protected override void Aceptar()
        {
            TApp.SetWaitCursor();

			if(ValidarDatos())
            {
                // ExecuteTransaction runs Execute and returns an error text; an empty text closes
                // the dialog with OK, any other text is shown and the dialog stays open.
                string Error = Cabecera.Database.ExecuteTransaction(Execute);

				if(Error == "")
                {
					DialogResult = DialogResult.OK;
                }
				else
                {
					MessageBox.Show(Error);
                }
			}

            TApp.RestoreCursor();
		}

		private void Execute()
        {
			Cabecera.Save();

            // Only for an existing invoice whose discount changed: the full invoice is loaded and
            // updated so it reflects the new discount.
            if(ID != 0 && DescuentoInicial != Cabecera.PorcentajeDescuento)
            {
                TFacturaOut Factura = new TFacturaOut(Cabecera.ID);

                Factura.Update();
            }

            // The message reports a created invoice when ID is 0 and a modified one otherwise, and
            // carries the saved header's ID.
            TCommands.SendMessage(new TMessage(ID == 0 ? TMessageType.FacturaOutCreada : TMessageType.FacturaOutModificada, Cabecera.ID)); 
        }

        private void LabelClienteClick(object sender, EventArgs e)
        {
            TCliente Cliente = TCommands.SelectCliente();

            if(Cliente != null)
            {
                SetCliente(Cliente);
            }
        }

        private void CodigoClienteKeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyData == Keys.Return)
            {
                // An empty code is ignored; any other code looks up the client by that code.
                string Codigo = EditCodigoCliente.ToString();

                if(Codigo != "")
                {
                    SetCliente(new TCliente(Codigo));
                }
            }
        }

        private void SetCliente(TCliente c)
        {
            Cabecera.SetCliente(c);

            // The header always receives the client, but the code box and IRPF are refreshed only
            // for a nonzero ID; IRPF takes the default percentage when the client applies it,
            // otherwise it is cleared.
            if(c.ID != 0)
            {
                EditCodigoCliente.Text = c.Codigo;
         
                EditPorcentajeIRPF.Text = c.AplicarIRPF ? GetDefaultPorcentajeIRPF().ToString() : "";
            }

            MostrarCliente();
        }

        private void LabelFormaPagoClick(object sender, EventArgs e)
        {
            TFormaPago FormaPago = TCommands.SelectFormaPago();

            if(FormaPago != null)
            {
                Cabecera.SetFormaPago(FormaPago);

                MostrarFormaPago();
            }
        }
	}
}
