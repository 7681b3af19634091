/*
 * Dialog that returns one outgoing delivery-note header, loaded by id, to Pendiente after a
 * warning, with no field to fill. Aceptar sets the state and clears the state date to
 * DateTime.MinValue. It then runs Execute in a database transaction, which saves the state and
 * broadcasts AlbaranOutModificado. An empty result closes through base.Aceptar, and other text is
 * shown as an error.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace fentaNix {
    internal partial class TMarcarAlbaranOutComoPendiente:TEditorForm {
        int ID;
        TAlbaranOutCabecera Cabecera=new TAlbaranOutCabecera();

        public TMarcarAlbaranOutComoPendiente(int id) {
            // Runs before SetParams because Actualizar moves focus to BotonCancelar.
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
            // Focus starts on Cancel because there is nothing to edit.
            this.ActiveControl = BotonCancelar;
            TApp.RestoreCursor();
        }

        protected override void Aceptar() {
            TApp.SetWaitCursor();
            Cabecera.Estado = TAlbaranOutEstado.Pendiente;
            // DateTime.MinValue is saved in place of a real state date.
            Cabecera.FechaEstado = DateTime.MinValue;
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
            TCommands.SendMessage( new TMessage( TMessageType.AlbaranOutModificado, Cabecera.ID ) );
        }
    }
}
