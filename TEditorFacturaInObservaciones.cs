/*
 * Loads one TFacturaInCabecera by ID into a multiline box of up to 250 characters and saves the
 * edited observations back. Actualizar fills the shared Cabecera field; Aceptar writes into that
 * same object and runs Execute through TApp.DB.ExecuteTransaction, which updates the record and
 * then broadcasts FacturaInModificada with the header's ID.
 */
using System.Windows.Forms;

namespace fentaNix
{
    partial class TEditorFacturaInObservaciones : TEditorForm
    {
        private int ID;

        TFacturaInCabecera Cabecera = new TFacturaInCabecera();

        public TEditorFacturaInObservaciones(int id)
        {
            InitializeComponent();
            SetParams(id);
        }

        void SetParams(int id)
        {
            ID = id;
            Actualizar();    
        }

        protected override void Actualizar()
        {
            TApp.SetWaitCursor();
            Cabecera.Select(ID);
            EditObservaciones.Text = Cabecera.Observaciones;
            ActiveControl = EditObservaciones;
            TApp.RestoreCursor();
        }

        protected override void Aceptar()
        {
            TApp.SetWaitCursor();
            Cabecera.Observaciones = EditObservaciones.ToString();
            string Error = TApp.DB.ExecuteTransaction(Execute);
            // An empty string from ExecuteTransaction means success; any other text is shown as an
            // error and base.Aceptar is skipped.
            if (Error != "")
            {
                MessageBox.Show(Error, "Error");
            }
            else
            {
                base.Aceptar();
            }            
            TApp.RestoreCursor();
        }

        private void Execute()
        {
            Cabecera.UpdateObservaciones();

            // Envía mensaje

            TCommands.SendMessage(new TMessage(TMessageType.FacturaInModificada, Cabecera.ID));
        }
    }
}
