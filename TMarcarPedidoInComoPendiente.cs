/*
 * Dialog that returns one incoming order header, loaded by id, to Pendiente after a warning.
 * Aceptar runs execute in a database transaction. execute sets the state, sets FechaReal to
 * DateTime.MinValue, saves with UpdateEstado and broadcasts PedidoInModificado. An empty result
 * closes through base.Aceptar, and any other text is shown as an error.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace fentaNix {
    internal partial class TMarcarPedidoInComoPendiente:TEditorForm {
        int id;
        TPedidoInCabecera cabecera=new TPedidoInCabecera();

        public TMarcarPedidoInComoPendiente(int id) {
            // Runs before SetParams because Actualizar sets ActiveControl to BotonCancelar.
            InitializeComponent();
            SetParams( id );
        }

        void SetParams( int id ) {
            this.id = id;
            Actualizar();
        }

        // Overrides
        protected override void Actualizar() {
            TApp.SetWaitCursor();
            cabecera.Select( id );
            // Focus starts on Cancel because the form has no input field.
            this.ActiveControl = BotonCancelar;
            TApp.RestoreCursor();
        }

        protected override void Aceptar() {
            TApp.SetWaitCursor();
            string resultado = TApp.DB.ExecuteTransaction( execute );
            if( resultado == "" ) {
                base.Aceptar();
            } else {
                MessageBox.Show( resultado, "Error" );
            }
            TApp.RestoreCursor();
        }

        void execute() {
            cabecera.Estado = TPedidoInEstado.Pendiente;
            // This form clears FechaReal, not FechaEstado as the invoice and delivery-note forms
            // do.
            cabecera.FechaReal = DateTime.MinValue;
            cabecera.UpdateEstado();
            TCommands.SendMessage( new TMessage( TMessageType.PedidoInModificado, cabecera.ID ) );
        }
    } 
} 
