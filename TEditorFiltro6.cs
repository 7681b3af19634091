/*
 * Dialog for editing a filter by date range, supplier and invoice state. The constructor loads the
 * caller's filter into the private Filtro and shows it through Actualizar. Supplier changes are
 * written to Filtro as soon as they are clicked. Dates and state are read back from the controls
 * only in Aceptar, before base.Aceptar runs. GetFiltro then hands back a new TFiltro built from
 * Filtro.
 */
using System;
using System.Windows.Forms;

namespace fentaNix
{
    partial class TEditorFiltro6: TEditorForm
    {
        public TEditorFiltro6(TFiltro filtro): base()
        {
            InitializeComponent();
           
            // Must run before SetParams, because Actualizar sets ComboEstado.SelectedIndex and
            // needs the items already loaded.
            Inicializar();
            SetParams(filtro);           
        }

        /// <summary>
        /// Working filter owned by this form; the caller's filter is only read through LoadFrom.
        /// </summary>
        TFiltro Filtro = new TFiltro();
          
        private void Inicializar()
        {
            string[] EstadoFacturaIn = { "Todas", "Sólo las pagadas", "Sólo las pendientes de pago" };  
            ComboEstado.Items = EstadoFacturaIn;
        }   

        private void SetParams(TFiltro filtro)
        {           
            if (filtro!=null) Filtro.LoadFrom(filtro);
            Actualizar();
        }
               
        protected override void Actualizar()
        {
            TApp.SetWaitCursor();

            EditDesdeFecha.Text = TApp.AsString(Filtro.DesdeFecha);
            EditHastaFecha.Text = TApp.AsString(Filtro.HastaFecha);

            MostrarProveedor();                    

            // Stored value 2 shows index 1 (paid) and 0 shows index 2 (pending); any other value,
            // such as -1, shows index 0 (all).
            switch (Filtro.EstadoFacturaIn.Value)
            {
                case 2: ComboEstado.SelectedIndex = 1; break;
                case 0: ComboEstado.SelectedIndex = 2; break;
                default: ComboEstado.SelectedIndex = 0; break;
            }

            ActiveControl = EditDesdeFecha;
            TApp.RestoreCursor();
        }      
               
        private void MostrarProveedor()
        {
            EditProveedor.Text = Filtro.Proveedor.AsString();
        }

        private void EditProveedor_Click(object sender, EventArgs e)
        {
            TProveedor sel = TCommands.SelectProveedor();
            if (sel!=null)
            {
                Filtro.Proveedor.LoadFrom(sel);
                MostrarProveedor();
            }
        }

        protected override void Aceptar()
        {
            TApp.SetWaitCursor();

            Filtro.DesdeFecha = EditDesdeFecha.ToDateTime();
            Filtro.HastaFecha = EditHastaFecha.ToDateTime();
                        
            // Reverses Actualizar's mapping; index 0, or -1 when nothing is selected, stores -1.
            switch (ComboEstado.SelectedIndex)
            {
                case 1: Filtro.EstadoFacturaIn.Value = 2; break;
                case 2: Filtro.EstadoFacturaIn.Value = 0; break;
                default: Filtro.EstadoFacturaIn.Value = -1; break;
            }

            base.Aceptar();
            TApp.RestoreCursor();
        }

        public TFiltro GetFiltro()
        {
            // Returns a new TFiltro built from Filtro rather than Filtro itself.
            return new TFiltro(Filtro);
        }

        private void TodosLosProveedores_Click(object sender, EventArgs e)
        {
            Filtro.Proveedor.Init();
            MostrarProveedor();
        }
    }
}
