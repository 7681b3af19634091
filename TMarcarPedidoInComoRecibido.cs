/*
 * Dialog that marks one incoming order header, loaded by id, as Recibido on a reception date that
 * defaults to today. Actualizar puts today in FechaReal and in EditFecha. Aceptar runs execute in
 * a database transaction. execute sets the state, copies the typed date into FechaReal, saves with
 * UpdateEstado and broadcasts PedidoInModificado. An empty result closes through base.Aceptar, and
 * other text is shown as an error.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace fentaNix {
    internal partial class TMarcarPedidoInComoRecibido:TEditorForm {
        int id;
        TPedidoInCabecera cabecera=new TPedidoInCabecera();

        public TMarcarPedidoInComoRecibido(int id) {
            InitializeComponent();
            setParams(id);
        }

        void setParams( int id ) {
            this.id = id;
            Actualizar();
        }

        // Overrides
        protected override void Actualizar() {
            TApp.SetWaitCursor();
            cabecera.Select( id );
            // Until execute overwrites it, FechaReal holds only this default.
            cabecera.FechaReal = DateTime.Today;
            EditFecha.Text = TApp.AsString( cabecera.FechaReal );
            this.ActiveControl = EditFecha;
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
            cabecera.Estado = TPedidoInEstado.Recibido;
            // Read inside the transaction, so the saved date is whatever EditFecha holds when
            // Aceptar runs.
            cabecera.FechaReal = EditFecha.ToDateTime();
            cabecera.UpdateEstado();
            TCommands.SendMessage( new TMessage( TMessageType.PedidoInModificado, cabecera.ID ) );
        }
    } 
} 
