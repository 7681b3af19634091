/*
 * Dialog that returns one incoming invoice header, loaded by id, to Pendiente after a warning,
 * with no input field. All header changes happen in Execute, inside a database transaction.
 * Execute sets the state, sets FechaEstado to DateTime.MinValue, saves with UpdateEstado and
 * broadcasts FacturaInModificada. An empty result closes through base.Aceptar, and other text is
 * shown as an error.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace fentaNix {
    internal partial class TMarcarFacturaInComoPendiente:TEditorForm {
        int ID;
        TFacturaInCabecera Cabecera=new TFacturaInCabecera();

        public TMarcarFacturaInComoPendiente(int id) {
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
            // Focus starts on Cancel because there is nothing to type.
            this.ActiveControl = BotonCancelar;
            TApp.RestoreCursor();
        }

        protected override void Aceptar() {
            TApp.SetWaitCursor();
            string resultado = TApp.DB.ExecuteTransaction( Execute );
            if( resultado == "" ) {
                base.Aceptar();
            } else {
                MessageBox.Show( resultado, "Error" );
            }
            TApp.RestoreCursor();
        }

        void Execute() {
            Cabecera.Estado = TFacturaInEstado.Pendiente;
            // DateTime.MinValue is saved in place of a real state date.
            Cabecera.FechaEstado = DateTime.MinValue;
            Cabecera.UpdateEstado();
            TCommands.SendMessage( new TMessage( TMessageType.FacturaInModificada, Cabecera.ID ) );
        }
    } 
} 
