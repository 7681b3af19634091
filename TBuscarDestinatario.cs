/*
 * Builds a list of e-mail recipients from the stored customers and contacts and lets the user pick
 * one. Actualizar empties Destinatarios and refills it through Add, which keeps only non-blank,
 * trimmed addresses. It then calls MostrarDatos to rebuild the list view with the entries whose
 * Contains accepts the filter. Each row carries its TDestinatario in Tag, which Seleccionar and
 * GetDestinatario read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// E-mail recipient picker: every address of the customers (EMail1, EMail2) and of the
    /// contacts, filtered in memory as the user types.
    /// </summary>
    internal class TBuscarDestinatario : TBuscarForm
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Filled by Actualizar and filtered by MostrarDatos; its Count is the total in the title.
        /// </summary>
        private List<TDestinatario> Destinatarios = new List<TDestinatario>();

        public TBuscarDestinatario()
        {
            InitializeComponent();
            Actualizar();
        }

        protected override void Actualizar()
        {
            TApp.SetWaitCursor();

            // Loads every address once; typing in the filter only re-filters this list.
            Destinatarios.Clear();

            TClienteList clientes = new TClienteList();
            clientes.SelectAll();
            foreach (TCliente cliente in clientes)
            {
                // A customer contributes up to two entries under the same name; a customer with
                // both addresses blank contributes none.
                Add(cliente.Descripcion, cliente.EMail1);
                Add(cliente.Descripcion, cliente.EMail2);
            }

            TContactoList contactos = new TContactoList();
            contactos.SelectAll();
            foreach (TContacto contacto in contactos)
            {
                Add(contacto.Nombre, contacto.EMail);
            }

            MostrarDatos();

            this.ActiveControl = this.EditFiltro;

            TApp.RestoreCursor();
        }

        /// <summary>
        /// Records without an address are left out.
        /// </summary>
        private void Add(string nombre, string email)
        {
            // Null and whitespace-only addresses are skipped. Duplicates are not merged, so an
            // address shared by a customer and a contact appears twice.
            if (email != null && email.Trim() != "")
            {
                Destinatarios.Add(new TDestinatario(nombre ?? "", email.Trim()));
            }
        }

        protected override void MostrarDatos()
        {
            string filter = this.EditFiltro.ToString();

            TApp.SetWaitCursor();

            this.ListView1.BeginUpdate();
            this.ListView1.ClearItems();

            foreach (TDestinatario destinatario in Destinatarios)
                if (destinatario.Contains(filter))
                {
                    TListViewItem item = new TListViewItem();
                    // Rows read as name <address>; an entry with an empty name shows " <address>"
                    // with a leading space.
                    item.SubItems.Add(destinatario.Nombre + " <" + destinatario.EMail + ">");
                    item.ImageIndex = 0;
                    // Seleccionar and GetDestinatario read the recipient back from this Tag.
                    item.Tag = destinatario;
                    this.ListView1.AddItem(item);
                }

            this.ListView1.EndUpdate();

            this.Text = "Seleccionar destinatario. " + "(" + TStringManager.SeMuestran(this.ListView1.CountItems, Destinatarios.Count) + ")";

            TApp.RestoreCursor();
        }

        protected override void Seleccionar()
        {
            if (this.ListView1.SelectedTag<TDestinatario>() != null)
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Returns null when nothing is selected.
        /// </summary>
        public TDestinatario GetDestinatario()
        {
            return this.ListView1.SelectedTag<TDestinatario>();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // TBuscarDestinatario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 383);
            this.Name = "TBuscarDestinatario";
            this.Text = "Seleccionar destinatario";
            this.ResumeLayout(false);
        }
    }
}
