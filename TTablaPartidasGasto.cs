/*
 * Shows expense entries ("partidas") in a filterable list and opens or deletes them through TApp.
 * Actualizar loads every entry into Partidas, and MostrarDatos filters that in-memory list by the
 * text in EditFiltro. Each row's Tag holds its TPartidaGasto, which Modificar and Borrar read back
 * to get the ID. Edits and deletes do not refresh the list here. The page reloads only when
 * DispatchMessage gets a created, modified or deleted message.
 */
using System;
using System.Windows.Forms;

namespace fentaNix
{
    internal partial class TTablaPartidasGasto : TPage
    {
        private TPartidaGastoList Partidas = new TPartidaGastoList();

        public TTablaPartidasGasto()
        {
            // InitializeComponent must run first, because Init and Actualizar use the
            // designer-created controls.
            InitializeComponent();
            Init();
            Actualizar();
        }

        private void Init()
        {
            this.Dock = DockStyle.Fill;
            SetApariencia();
        }

        private void SetApariencia()
        {
            ListView1.Alternate = TApp.PCSettings.MostrarColoresAlternos;
        }

        /// <summary>
        /// Reloads from the source with Partidas.Select(), then rebuilds the rows and puts focus
        /// back on the filter box.
        /// </summary>
        public override void Actualizar()
        {
            TApp.SetWaitCursor();
            Partidas.Select();
            MostrarDatos();
            ActiveControl = EditFiltro;
            TApp.RestoreCursor();
        }

        private void MostrarDatos()
        {
            TApp.SetWaitCursor();
            // Typing in EditFiltro only re-runs this method, so filtering never queries again. It
            // only scans the list loaded by the last Actualizar.
            string Filtro = EditFiltro.ToString();
            ListView1.BeginUpdate();
            ListView1.ClearItems();
            foreach (TPartidaGasto Partida in Partidas)
            {
                if (Partida.Contains(Filtro))
                {
                    TListViewItem Item = ListView1.GetNewItem();
                    Item.AddSubItem(Partida.Codigo);
                    Item.AddSubItem(Partida.Descripcion);
                    // Modificar and Borrar get their entry back from this Tag.
                    Item.Tag = Partida;
                }
            }
            ListView1.EndUpdate();

            int Mostrados = ListView1.CountItems;
            int Total = Partidas.Count;
            // Passes the shown row count and the loaded total, for example 3 of 10 when the filter
            // matches three entries.
            LabelTotales.Text = TStringManager.SeMuestran(Mostrados, Total);
            // After the rebuild, the Borrar and Modificar links and menu items are enabled again
            // from the current selection.
            MostrarDetalles();
            TApp.RestoreCursor();
        }

        private void MostrarDetalles()
        {
            bool Selected = ListView1.SelectedItem != null;
            LinkBorrar.Enabled = Selected;
            LinkModificar.Enabled = Selected;
            MenuBorrar.Enabled = Selected;
            MenuModificar.Enabled = Selected;
        }

        private void NuevoClick(object sender, EventArgs e)
        {
            Nuevo();
        }

        private void Nuevo()
        {
            TApp.SetWaitCursor();
            // Passes 0, where Modificar passes the selected entry's ID.
            TApp.EditPartidaGasto(0);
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
                // Return and F2 both edit, matching the "(F2 / Intro)" captions. Keys not handled
                // here go to the base class.
                case Keys.Return:
                case Keys.F2:
                    Modificar();
                    break;
                default:
                    base.OnKeyDown(e);
                    break;
            }
        }

        public override void DispatchMessage(TMessage message)
        {
            TMessageType Type = message.Type;
            if (Type == TMessageType.AparienciaChanged)
            {
                SetApariencia();
                return;
            }

            if (Type == TMessageType.PartidaGastoCreada ||
                Type == TMessageType.PartidaGastoModificada ||
                Type == TMessageType.PartidaGastoBorrada)
            {
                Actualizar();
            }
        }

        private void ListView1SelectedIndexChanged()
        {
            MostrarDetalles();
        }

        private void EditFiltroTextChanged(object sender, EventArgs e)
        {
            MostrarDatos();
        }

        private void CerrarClick(object sender, EventArgs e)
        {
            Close();
        }

        private void ActualizarClick(object sender, EventArgs e)
        {
            Actualizar();
        }

        private void ModificarClick(object sender, EventArgs e)
        {
            Modificar();
        }

        private void Modificar()
        {
            TApp.SetWaitCursor();
            // With no selection, or a Tag that is not a TPartidaGasto, nothing happens, but the
            // cursor is still restored.
            if (ListView1.SelectedTag<object>() is TPartidaGasto Partida)
            {
                TApp.EditPartidaGasto(Partida.ID);
            }
            TApp.RestoreCursor();
        }

        private void ListView1DoubleClick(object sender, EventArgs e)
        {
            Modificar();
        }

        private void BorrarClick(object sender, EventArgs e)
        {
            Borrar();
        }

        private void Borrar()
        {
            TApp.SetWaitCursor();
            if (ListView1.SelectedTag<object>() is TPartidaGasto Partida)
            {
                TApp.DeletePartidaGasto(Partida.ID);
            }
            TApp.RestoreCursor();
        }
    }
}
