/*
 * Dialog that marks one outgoing delivery-note header, loaded by id, as Facturado, with a date
 * that defaults to today. Aceptar puts the state and the typed date on the header, then runs
 * Execute inside a database transaction. Execute saves the state and broadcasts an
 * AlbaranOutModificado message. An empty transaction result closes through base.Aceptar, and any
 * other text is shown as an error.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace fentaNix {
    internal partial class TMarcarAlbaranOutComoFacturado : TEditorForm {
        int ID;
        TAlbaranOutCabecera Cabecera=new TAlbaranOutCabecera();

        public TMarcarAlbaranOutComoFacturado( int id ) {
            // Must come before SetParams, because Actualizar uses EditFecha and ActiveControl.
            InitializeComponent();
            SetParams( id );
        }

        void SetParams( int id ) {
            ID = id;
            Actualizar();
        }

        // Overrides
        protected override void Actualizar() {
            TApp.SetWaitCursor();
            Cabecera.Select( ID );
            EditFecha.Text = TApp.AsString( DateTime.Today );
            this.ActiveControl = EditFecha;
            TApp.RestoreCursor();
        }

        protected override void Aceptar() {
            TApp.SetWaitCursor();
            Cabecera.Estado = TAlbaranOutEstado.Facturado;
            // The date is read outside the transaction, so Execute only persists and notifies.
            Cabecera.FechaEstado = EditFecha.ToDateTime();
            string resultado = TApp.DB.ExecuteTransaction( Execute );
            if( resultado == "" ) {
                base.Aceptar();
            } else {
                MessageBox.Show( resultado, "Error" );
            }
            TApp.RestoreCursor();
        }

        void Execute() {
            Cabecera.UpdateEstado();
            // Sent only after UpdateEstado returns without throwing.
            TCommands.SendMessage( new TMessage( TMessageType.AlbaranOutModificado, Cabecera.ID ) );

        }
    }
}
