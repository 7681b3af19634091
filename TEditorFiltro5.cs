/*
 * Edits a date range, a supplier and an order state on a private TFiltro seeded from the caller's
 * filter. Actualizar pushes the filter into the controls, the supplier link and label change the
 * supplier on the spot, and Aceptar reads dates and state back before base.Aceptar; callers
 * collect the result afterwards with GetFiltro.
 */
using System;
using System.Windows.Forms;

namespace fentaNix
{
    partial class TEditorFiltro5 : TEditorForm
    {
        TFiltro Filtro = new TFiltro();

        public TEditorFiltro5(TFiltro filtro)
        {
            InitializeComponent();
            Inicializar();
            SetParams(filtro);
        }

        private void Inicializar()
        {
            // SelectedIndex is EstadoPedidoIn.Value + 1 (all -1, pending 0), except received (2),
            // which is the last item.
            ComboEstado.Items = new string[] { "Todos", "Pendientes de recibir", "Recibidos" };
        }

        void SetParams(TFiltro filtro)
        {
            // With a null filter the form keeps the values of the freshly constructed Filtro
            // field.
            if (filtro != null)
            {
                Filtro.DesdeFecha = filtro.DesdeFecha;
                Filtro.HastaFecha = filtro.HastaFecha;
                Filtro.Proveedor.LoadFrom(filtro.Proveedor);
                Filtro.EstadoPedidoIn.Value = filtro.EstadoPedidoIn.Value;
            }
            Actualizar();
        }

        protected override void Actualizar()
        {
            Cursor OldCursor = Cursor.Current;
            {
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                EditDesdeFecha.Text = TApp.AsString(Filtro.DesdeFecha);
                EditHastaFecha.Text = TApp.AsString(Filtro.HastaFecha);
                MostrarProveedor();
                ComboEstado.SelectedIndex = Filtro.EstadoPedidoIn.Value == TPedidoInEstado.Recibido ? 2 : Filtro.EstadoPedidoIn.Value + 1;
                Cursor.Current = OldCursor;
            }
        }


        private void MostrarProveedor()
        {
            EditProveedor.Text = Filtro.Proveedor.GetStringForFiltro();
        }

        protected override void Aceptar()
        {
            Filtro.DesdeFecha = EditDesdeFecha.ToDateTime();
            Filtro.HastaFecha = EditHastaFecha.ToDateTime();
            // Inverse of the mapping in Actualizar: index 0 gives -1, index 1 gives 0 and index 2
            // gives Recibido.
            Filtro.EstadoPedidoIn.Value = ComboEstado.SelectedIndex == 2 ? TPedidoInEstado.Recibido : ComboEstado.SelectedIndex - 1;
            base.Aceptar();
        }

        public TFiltro GetFiltro()
        {
            // Hands back a new TFiltro built from the edited field, so the caller gets its own
            // object rather than the form's field.
            return new TFiltro(Filtro);
        }

        private void LabelProveedor_Click(object sender, EventArgs e)
        {
            // Supplier changes go into Filtro at once, not in Aceptar; a null result leaves the
            // current supplier unchanged.
            TProveedor p = TCommands.SelectProveedor();
            if (p != null)
            {
                Filtro.Proveedor.LoadFrom(p);
                MostrarProveedor();
            }
        }

        private void TodosLosProveedores_Click(object sender, EventArgs e)
        {
            // Init resets the supplier held in the filter, and the label is then refreshed from
            // it.
            Filtro.Proveedor.Init();
            MostrarProveedor();
        }

    }
}
