/*
 * Dialog that marks one incoming invoice header, loaded by id, as Pagada on a payment date that
 * defaults to today. Actualizar sets FechaEstado to today and shows it in EditFecha. Aceptar runs
 * Execute in a database transaction. Execute sets the state and date, saves them with UpdateEstado
 * and broadcasts FacturaInModificada. An empty result closes through base.Aceptar, and other text
 * is shown as an error.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace fentaNix {
    internal partial class TMarcarFacturaInComoPagada:TEditorForm {
        int ID;
        TFacturaInCabecera Cabecera=new TFacturaInCabecera();

        public TMarcarFacturaInComoPagada(int id) {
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
            // The header date and the text box start with the same value, today.
            Cabecera.FechaEstado = DateTime.Today;
            EditFecha.Text = TApp.AsString( Cabecera.FechaEstado );
            this.ActiveControl = EditFecha;
            TApp.RestoreCursor();
        }

        protected override void Aceptar() {
            TApp.SetWaitCursor();
            // Execute assigns FechaEstado again from the same box, so both reads give the same
            // date.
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
            // The state changes only inside the transaction, just before it is saved.
            Cabecera.Estado = TFacturaInEstado.Pagada;
            Cabecera.FechaEstado = EditFecha.ToDateTime();
            Cabecera.UpdateEstado();
            TCommands.SendMessage( new TMessage( TMessageType.FacturaInModificada, Cabecera.ID ) );
        }
    } 
} 
