using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Confirmation that deletes one line of a sales document: it shows the line's description
    /// and total, and on Accept deletes it in one transaction. Each subclass loads its line
    /// (Seleccionar) and deletes it with whatever follows from that (Execute).
    /// </summary>
    internal abstract class TBorrarLinea : TBorrarForm
    {
        int ID;

        protected TBorrarLinea(int id)
            : base()
        {
            InitializeComponent();
            SetParams(id);
        }

        private void SetParams(int id)
        {
            ID = id;
            Actualizar();
        }

        /// <summary> Loads the line and shows it with Mostrar. </summary>
        protected abstract void Seleccionar(int id);

        /// <summary> Deletes the line, inside the transaction. </summary>
        protected abstract void Execute();

        /// <summary> Shows which line is to be deleted. </summary>
        protected void Mostrar(string descripcion, decimal importeTotal)
        {
            label2.Text = descripcion;
            label3.Text = TMonedaManager.AsMonedaString(importeTotal);
        }

        protected override void Actualizar()
        {
            TApp.SetWaitCursor();
            Seleccionar(ID);
            SetText("¿Borrar esta línea?");
            // Focus goes to Cancel so pressing Enter does not delete straight away.
            ActiveControl = BotonCancelar;
            TApp.RestoreCursor();
        }

        protected override void Aceptar()
        {
            Borrar(Execute);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TBorrarLinea
            // 
            this.Name = GetType().Name;
            this.Text = "Borrar línea";
            this.ResumeLayout(false);
        }
    }
}
