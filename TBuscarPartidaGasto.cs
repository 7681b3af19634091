using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Expense category picker. It loads every category once, then filters that in-memory list
    /// each time the display is rebuilt.
    /// </summary>
    class TBuscarPartidaGasto : TBuscarForm
    {
        private System.ComponentModel.IContainer components;
        private TPartidaGastoList Partidas = new TPartidaGastoList();

        public TBuscarPartidaGasto()
        {
            InitializeComponent();

            Actualizar();
        }

        /// <summary>
        /// Reloads the full list from the database before redrawing, so categories stored
        /// elsewhere appear in the list.
        /// </summary>
        protected override void Actualizar()
        {
            TApp.SetWaitCursor();

            Partidas.Select();
            MostrarDatos();

            TApp.RestoreCursor();
        }

        protected override void MostrarDatos()
        {
            string filtro = EditFiltro.ToString();

            TApp.SetWaitCursor();

            ListView1.BeginUpdate();
            ListView1.ClearItems();

            foreach (TPartidaGasto partida in Partidas)
            {
                if (partida.Contains(filtro))
                {
                    TListViewItem item = ListView1.GetNewItem();
                    item.AddSubItem(partida.Descripcion);
                    item.Tag = partida;
                }
            }

            ListView1.EndUpdate();

            // The title shows how many categories pass the filter out of the total loaded.
            this.Text = "Seleccionar partida de gasto. (" + TStringManager.SeMuestran(ListView1.CountItems, Partidas.Count) + ")";

            TApp.RestoreCursor();
        }

        protected override void Seleccionar()
        {
            // The dialog closes with OK only when a row is selected. With nothing selected it
            // stays open.
            if (ListView1.SelectedTag<TPartidaGasto>() != null)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        protected override void Nuevo()
        {
            TApp.EditPartidaGasto(0);
        }

        /// <summary>
        /// Null when no row is selected; otherwise a copy of the selected category, not the
        /// instance held by the list.
        /// </summary>
        public TPartidaGasto GetSelectedItem()
        {
            TPartidaGasto partida = null;

            TPartidaGasto temp = ListView1.SelectedTag<TPartidaGasto>();

            if (temp != null)
            {
                partida = new TPartidaGasto();
                partida.LoadFrom(temp);
            }

            return partida;
        }

        public override void DispatchMessage(TMessage message)
        {
            switch (message.Type)
            {
                // Each of these messages triggers a full reload from the database.
                case TMessageType.PartidaGastoCreada:
                case TMessageType.PartidaGastoBorrada:
                case TMessageType.PartidaGastoModificada:
                    Actualizar();
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // TBuscarPartidaGasto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 383);
            this.Name = "TBuscarPartidaGasto";
            this.Text = "Seleccionar";
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
