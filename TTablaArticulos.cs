/*
 * Shows every article in a filterable list with code, description, price and stock, and lets the
 * user create, edit, delete and print articles. Actualizar reloads the whole TArticuloList, then
 * MostrarDatos rebuilds the rows from that in-memory list, so typing in the filter never reloads
 * data. Each row keeps its TArticulo in Tag, which Modificar and Borrar read back to get the ID.
 * Edits and deletes go through TCommands, and the list reloads when DispatchMessage receives the
 * matching article message.
 */
namespace fentaNix
{
    using System;
    using System.Windows.Forms;

    internal partial class TTablaArticulos : TPage
    {
        // Modelo
        private TArticuloList Facturables = new TArticuloList();



        public TTablaArticulos()
        {
            // InitializeComponent must run first, since Init and Actualizar use ListView1,
            // EditFiltro and the other controls it creates.
            InitializeComponent();
            Init();
            this.Actualizar();            

        }




        private void Init()
        {
            Dock = DockStyle.Fill;
            SetApariencia();
        }

        private void SetApariencia()
        {
            // Also called from DispatchMessage on AparienciaChanged, so the alternating row
            // colours follow the current setting without a reload.
            ListView1.Alternate = TApp.PCSettings.MostrarColoresAlternos;            
        }

        public override void Actualizar()
        {
            TApp.SetWaitCursor();
            // Loads every article into Facturables; MostrarDatos only filters this copy.
            Facturables.SelectAll();
            MostrarDatos();
            ActiveControl = EditFiltro;
            TApp.RestoreCursor();
        }
        


        private void MostrarDatos()
        {
            TApp.SetWaitCursor();
            string filtro = EditFiltro.ToString();
            ListView1.BeginUpdate();
            ListView1.ClearItems();
            // Rows are added only for articles whose Contains returns true for the filter, in the
            // order the list holds them.
            foreach (TArticulo fac in Facturables)
            {
                // Simulamos un Where Text='XXX'
                if (fac.Contains(filtro))
                {
                    TListViewItem item = ListView1.GetNewItem();
                    // Add
                    item.AddSubItem(fac.Codigo);
                    item.AddSubItem(fac.Descripcion);
                    item.AddSubItem(TMonedaManager.AsMonedaString(fac.Precio));
                    item.AddSubItem(TDecimalManager.AsDecimalString2(fac.StockActual));
                    // Objeto Tag
                    item.Tag = fac;

                }
            }
            ListView1.EndUpdate();
            // Mostrar totales en etiqueta
            int lc = Facturables.Count;
            // lm counts the rows shown and lc the articles loaded; with 10 loaded and 3 matching,
            // SeMuestran receives (3, 10).
            int lm = ListView1.CountItems;
            LabelTotales.Text = TStringManager.SeMuestran(lm, lc);
            // Brings the enabled state of the delete and modify entries in line with the rebuilt
            // list.
            MostrarDetalles();
            TApp.RestoreCursor();
        }

        private void MostrarDetalles()
        {
            // Any non-null tag counts as a selection; with none, both links and both menu entries
            // are disabled.
            bool existesel = (ListView1.SelectedTag<object>() != null);
            LinkBorrar.Enabled = existesel;
            LinkModificar.Enabled = existesel;
            MenuBorrar.Enabled = existesel;
            MenuModificar.Enabled = existesel;
            
        }

        private  void EditFiltroTextChanged(object sender, EventArgs e)
        {
            // Mostrar Datos según Filtro
            MostrarDatos();
        }

        private void CerrarClick(object sender, EventArgs e)
        {
            // Close
            Close();
        }

        private void ListView1SelectedIndexChanged()
        {
            MostrarDetalles();
        }

        private void ActualizarClick(object sender, EventArgs e)
        {
            Actualizar();
        }

        public override void DispatchMessage(TMessage message)
        {
            TMessageType T = message.Type;
            switch (T)
            {                
                // Nuevo, Modificar and Borrar do not reload anything themselves; the list
                // refreshes here when one of these article messages arrives.
                case TMessageType.ArticuloCreado:
                case TMessageType.ArticuloBorrado:
                case TMessageType.ArticuloModificado:
                    Actualizar();
                    break;

                case TMessageType.AparienciaChanged:
                    SetApariencia();
                    break;
                        
            }
        }

        private void NuevoClick(object sender, EventArgs e)
        {
            Nuevo();
        }


        private void Nuevo()
        {
            TApp.SetWaitCursor();
            // Passes 0 where Modificar passes the selected article's ID.
            TCommands.EditArticulo(0);            
            TApp.RestoreCursor();
        }





        private void ModificarClick(object sender, EventArgs e)
        {
            Modificar();
        }

        private void Modificar()
        {
            TApp.SetWaitCursor();
            // With no selection this is null and nothing is edited; Borrar follows the same rule.
            TArticulo obj = ListView1.SelectedTag<TArticulo>();
            if (obj!=null) TCommands.EditArticulo(obj.ID);
            TApp.RestoreCursor();
        }
        
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Insert:
                    Nuevo();
                    break;

                case Keys.Delete:
                    Borrar();
                    break;

                case Keys.Return:
                case Keys.F2:
                    Modificar();
                    break;

                // Keys not handled above go to the base class.
                default:
                    base.OnKeyDown(e);
                    break;
            }
        }

        private void BorrarClick(object sender, EventArgs e)
        {
            Borrar();
        }

        private void Borrar()
        {
            TApp.SetWaitCursor();
            TArticulo obj = ListView1.SelectedTag<TArticulo>();
            if (obj!=null) TCommands.DeleteArticulo(obj.ID);
            TApp.RestoreCursor();
        }

        private void ListadoAlfabeticoClick(object sender, EventArgs e)
        {
            ListadoArticulos();
        }


        private void ListadoArticulos()
        {
            TApp.SetWaitCursor();
            TApp.PrintListadoAlfabeticoArticulos();
            TApp.RestoreCursor();                  
        }

    }
}
