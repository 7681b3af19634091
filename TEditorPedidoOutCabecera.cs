/*
 * Edits or creates an outgoing (client) order header: date, client, reference, expected delivery
 * date, payment method and discount percentage. An id of 0 starts a new header, and any other id
 * loads an existing one. Actualizar fills the controls from the shared Cabecera object. The client
 * and payment pickers write straight into Cabecera. On accept, ValidarDatos copies the typed
 * fields into Cabecera and checks them, then Execute saves inside one transaction and broadcasts a
 * created or modified message.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace fentaNix
{
    //=============================================================================
    internal partial class TEditorPedidoOutCabecera : TEditorForm
    {
        /// <summary>
        /// Stays 0 for a new order even after Save, so later code reads it to tell creation from
        /// modification.
        /// </summary>
        private int ID;
        /// <summary>
        /// The discount as loaded, compared in Execute to decide whether the whole order needs
        /// updating.
        /// </summary>
        private decimal DescuentoInicial;

        TPedidoOutCabecera Cabecera = new TPedidoOutCabecera();

        //--------------------------------------------------------
        public TEditorPedidoOutCabecera(int id)
        {
            InitializeComponent();
            SetParams(id);
        }
        //========================================
        //      P R I V A T E
        //========================================
        //--------------------------------------------------------
        private void SetParams(int id)
        {
            ID = id;
            Actualizar();
        }
        //--------------------------------------------------------
        protected override void Actualizar()
        {
            TApp.SetWaitCursor();
            // ID 0 means a new order: the header is reset, dated today and given the "new" title.
            if (ID == 0)
            {
                Cabecera.Init();
                Cabecera.Fecha = DateTime.Today;
                Text = "Nuevo pedido de cliente";
            }
            else
            {
                Cabecera.Select(ID);
                Text = "Modificar pedido de cliente";
            }
            // Captured after the load or the reset, so a new order's baseline is the default
            // discount from Init.
            DescuentoInicial = Cabecera.PorcentajeDescuento;

            EditFecha.Text = TApp.AsString(Cabecera.Fecha);
            MostrarCliente();
            EditReferencia.Text = Cabecera.Referencia;
            EditFechaPrevista.Text = TApp.AsString(Cabecera.FechaPrevista);
            MostrarFormaPago();
            EditDescuento.Text = Cabecera.PorcentajeDescuento.ToString();

            ActiveControl = EditFecha;
            TApp.RestoreCursor();
        }
        //-------------------------------------------
        private void MostrarCliente()
        {
            LabelCliente.Text = Cabecera.ClienteNombre;
        }
        //-------------------------------------------
        private void MostrarFormaPago()
        {
            LabelFormaPago.Text = Cabecera.FormaPagoDescripcion;
        }
        //-------------------------------------------
        private void LabelClienteClick(object sender, EventArgs e)
        {
            BuscarCliente();
        }
        //--------------------------------------------------------
        private void BuscarCliente()
        {
            TCliente c = TCommands.SelectCliente();
            if (c != null) SetCliente(c);
        }
        //--------------------------------------------------------
        private void SetCliente(TCliente c)
        {
            Cabecera.SetCliente(c);
            // Cabecera takes the client in every case. The code box is overwritten only when the
            // client has a nonzero ID, so for an ID of 0 the typed text stays while the name label
            // is refreshed.
            if (c.ID != 0)
            {
                EditCodigo.Text = c.Codigo;
            }
            MostrarCliente();
        }
        //-------------------------------------------
        private void EditCodigoKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // Return builds a client from the typed code and passes it through the same
                    // path as the picker.
                    string code = EditCodigo.ToString();
                    SetCliente(new TCliente(code));
                    break;
            }
        }
        //-----------------------------------------------
        protected override void Aceptar()
        {
            TApp.SetWaitCursor();
            if (ValidarDatos())
            {
                // The transaction runs only when validation passed. A non-empty returned string is
                // an error message.
                string error = Cabecera.Database.ExecuteTransaction(Execute);
                if (error == "")
                {
                    // Set directly instead of calling base.Aceptar.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(error, "Error");
                }
            }
            TApp.RestoreCursor();
        }
        //-----------------------------------------------
        private void Execute()
        {
            Cabecera.Save();
            // The full order is updated only for an existing order whose discount changed. For
            // example, loading 5 and saving 10 triggers it, while saving 5 again does not.
            if (ID != 0 && DescuentoInicial != Cabecera.PorcentajeDescuento)
            {
                new TPedidoOut(Cabecera.ID).Update();
            }
            TCommands.SendMessage(new TMessage((ID == 0) ? TMessageType.PedidoOutCreado : TMessageType.PedidoOutModificado, Cabecera.ID));
        }
        //---------------------------------------------------------
        private bool ValidarDatos()
        {
            // The edit values are written into Cabecera before checking, so they reach it even
            // when validation fails.
            Cabecera.Fecha = EditFecha.ToDateTime();
            Cabecera.Referencia = EditReferencia.ToString();
            Cabecera.FechaPrevista = EditFechaPrevista.ToDateTime();
            Cabecera.PorcentajeDescuento = EditDescuento.ToDecimal();

            String error = "";
            // Errors accumulate. A missing date and no client both go into one message box, and
            // true is returned only when none were found.
            if (Cabecera.Fecha == DateTime.MinValue) error += "Falta la fecha de pedido\n";
            if (Cabecera.ClienteID == 0) error += "Falta el cliente\n";

            if (error != "") MessageBox.Show(error, "Error de validación");
            return error == "";
        }
        //-------------------------------------------
        private void FormaPagoClick(object sender, EventArgs e)
        {
            TFormaPago f = TCommands.SelectFormaPago();
            if (f != null)
            {
                // A cancelled picker returns null and leaves the payment method unchanged.
                Cabecera.SetFormaPago(f);
                MostrarFormaPago();
            }
        }
    }
}
