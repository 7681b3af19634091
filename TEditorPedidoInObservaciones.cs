/*
 * Loads one incoming order header by id, shows its Observaciones text in a multiline box and
 * writes the edited text back on accept. The constructor stores the id and calls Actualizar, which
 * fills the shared cabecera object. Aceptar later reuses that same object, so the load has to come
 * first.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace fentaNix
{
    //=============================================================================
    internal partial class TEditorPedidoInObservaciones : TEditorForm
    {
        private int id;
        /// <summary>
        /// Kept for the life of the form so that the record loaded in Actualizar is the one updated
        /// in execute.
        /// </summary>
        TPedidoInCabecera cabecera = new TPedidoInCabecera();
        //-----------------------------------------------
        public TEditorPedidoInObservaciones(int id)
        {
            InitializeComponent();
            setParams(id);
        }
        //========================================
        //      P R I V A T E
        //========================================
        //-----------------------------------------------
        private void setParams(int id)
        {
            this.id = id;
            Actualizar();
        }
        //-----------------------------------------------
        protected override void Actualizar()
        {
            TApp.SetWaitCursor();
            cabecera.Select(id);
            EditObservaciones.Text = cabecera.Observaciones;
            ActiveControl = EditObservaciones;
            TApp.RestoreCursor();
        }
        //----------------------------------------------
        protected override void Aceptar()
        {
            TApp.SetWaitCursor();
            // The header is changed in memory before the transaction starts, because execute only
            // reads cabecera.
            cabecera.Observaciones = EditObservaciones.ToString();
            string error = TApp.DB.ExecuteTransaction(execute);
            // An empty string from ExecuteTransaction means success. Any other text is shown to
            // the user and the form stays open.
            if (error == "")
            {
                base.Aceptar();
            }
            else
            {
                MessageBox.Show(error, "Error");
            }
            // The cursor is restored on both paths.
            TApp.RestoreCursor();
        }
        //-----------------------------------------------
        void execute()
        {
            cabecera.UpdateObservaciones();
            // The message is sent inside the transaction callback, after the update, so it only
            // goes out once the update call has returned.
            TCommands.SendMessage(new TMessage(TMessageType.PedidoInModificado, cabecera.ID));
        }
    }
}
