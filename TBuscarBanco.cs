/*
 * Shows a filterable bank picker. Actualizar loads the banks into Bancos and calls MostrarDatos,
 * which rebuilds the list view from that cached list with the banks whose Contains accepts the
 * filter text, storing each TBanco in its row's Tag. Seleccionar closes with OK only when a bank
 * row is selected, and GetBanco hands that bank to the caller. DispatchMessage calls Actualizar
 * again on bank messages.
 */
using System;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Bank picker that filters an in-memory list of all banks.
    /// </summary>
    internal class TBuscarBanco : TBuscarForm
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Filled by Actualizar and read by MostrarDatos; its Count is the total shown in the
        /// title.
        /// </summary>
        private TBancoList Bancos = new TBancoList();

        public TBuscarBanco()
        {
            InitializeComponent();
            Actualizar();
        }

        protected override void Actualizar()
        {
            TApp.SetWaitCursor();

            // Loads every bank once; typing in the filter only re-filters this list.
            Bancos.Select();
            MostrarDatos();

            this.ActiveControl = this.EditFiltro;

            TApp.RestoreCursor();
        }

        protected override void MostrarDatos()
        {
            string filtro = this.EditFiltro.ToString();

            TApp.SetWaitCursor();

            this.ListView1.BeginUpdate();
            // Rows from the previous filter are removed before the matching ones are added.
            this.ListView1.ClearItems();

            foreach (TBanco banco in Bancos)
                if (banco.Contains(filtro))
                {
                    TListViewItem item = new TListViewItem();
                    item.SubItems.Add(banco.GetEntidadString() + "  " + banco.Nombre);
                    // Seleccionar and GetBanco read the bank back from this Tag.
                    item.Tag = banco;
                    this.ListView1.AddItem(item);
                }

            this.ListView1.EndUpdate();

            // With 3 of 40 banks matching, SeMuestran receives (3, 40): the first count comes from
            // the rebuilt view, the second from the full loaded list.
            int mostrados = this.ListView1.CountItems;
            int total = Bancos.Count;
            this.Text = "Seleccionar banco. " + "(" + TStringManager.SeMuestran(mostrados, total) + ")";

            TApp.RestoreCursor();
        }

        protected override void Seleccionar()
        {
            // With no bank row selected, DialogResult is left unchanged and the dialog stays open.
            if (this.ListView1.SelectedTag<TBanco>() != null)
                DialogResult = DialogResult.OK;
        }

        protected override void Nuevo()
        {
            TApp.EditBanco(0);
        }

        /// <summary>
        /// Returns null when nothing is selected, otherwise the selected bank.
        /// </summary>
        public TBanco GetBanco()
        {
            return this.ListView1.SelectedTag<TBanco>();
        }

        public override void DispatchMessage(TMessage message)
        {
            switch (message.Type)
            {
                // Any bank change reloads the list and reapplies the filter; Nuevo does not
                // refresh the list itself.
                case TMessageType.BANCO_CREADO:
                case TMessageType.BANCO_MODIFICADO:
                case TMessageType.BANCO_BORRADO:
                    this.Actualizar();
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
            // TBuscarBanco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 383);
            this.Name = "TBuscarBanco";
            this.Text = "Seleccionar banco";
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
