/*
 * Provider picker dialog built on TBuscarForm: Actualizar reloads every provider from the database
 * into Proveedores, and MostrarDatos refills ListView1 with only those matching the filter text.
 * Seleccionar closes the dialog with OK only when a row is selected, and the caller then reads the
 * choice through GetProveedorSeleccionado. Create, delete and modify messages arriving through
 * DispatchMessage trigger a full reload, which keeps the list current while the dialog is open.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace fentaNix
{
    class TBuscarProveedor : TBuscarForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Full provider set from the last SelectAll; MostrarDatos filters it in memory, so typing
        /// in the filter box runs no query.
        /// </summary>
        private TProveedorList Proveedores = new TProveedorList();
          
        public TBuscarProveedor()
        {
            InitializeComponent();

            Actualizar();
        }
        
        protected override void Actualizar()
        {
            TApp.SetWaitCursor();

            Proveedores.SelectAll();
            MostrarDatos();

            TApp.RestoreCursor();
        }

        protected override void MostrarDatos()
        {
            string filtro = EditFiltro.ToString();
            
            TApp.SetWaitCursor();
            
            ListView1.BeginUpdate();
            ListView1.ClearItems();
            
            foreach (TProveedor proveedor in Proveedores)
            {
                // Only matching providers become rows, and each row's Tag keeps the TProveedor so
                // a selection can be mapped back to its record.
                if (proveedor.Contains(filtro))
                {

                    TListViewItem item = new TListViewItem();

                    item.SubItems.Add(proveedor.AsString());
                    // Index 0 is the image that InitializeComponent registers under the key
                    // Proveedor16.ico.
                    item.ImageIndex = 0;
                    item.Tag = proveedor;

                    ListView1.AddItem(item);
                }
            }
            
            ListView1.EndUpdate();

            int count = ListView1.CountItems;
            int countfull = Proveedores.Count;
            
            // The caption reports shown against total, for example 3 matches out of 40 providers,
            // so the user can see the filter is hiding rows.
            this.Text = "Seleccionar proveedor. (" + TStringManager.SeMuestran(count, countfull) + ")";
            
            TApp.RestoreCursor();
        }   
     
        protected override void Seleccionar()
        {
            // With nothing selected, DialogResult is left unchanged and the dialog stays open.
            if (ListView1.SelectedTag<TProveedor>() != null)
            {
                this.DialogResult = DialogResult.OK;
            }
        }
        
        protected override void Nuevo()
        {
            // ID 0 asks for a new provider; this list changes only when DispatchMessage later
            // receives ProveedorCreado.
            TApp.EditProveedor(0);
        }

        public TProveedor GetProveedorSeleccionado()
        {
            TProveedor proveedor = null;

            TProveedor temp = ListView1.SelectedTag<TProveedor>();

            if (temp != null)
            {
                // Returns a new TProveedor built from the selected tag rather than the object held
                // in Proveedores; null when there is no selection.
                proveedor = new TProveedor(temp);
            }

            return proveedor;
        }

        public override void DispatchMessage(TMessage message)
        {
            switch (message.Type)
            {
                case TMessageType.ProveedorCreado:
                case TMessageType.ProveedorBorrado:
                case TMessageType.ProveedorModificado:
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TBuscarProveedor));
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Images.SetKeyName(0, "Proveedor16.ico");
            // 
            // TBuscarProveedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 383);
            this.Name = "TBuscarProveedor";
            this.Text = "Seleccionar";
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);
            
        }
    }
}
