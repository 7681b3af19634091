/*
 * Offers the distinct, sorted values of column t6$7 from table t6 as a filterable pick list.
 * Actualizar runs the query into Poblaciones and calls MostrarDatos. MostrarDatos shows the
 * strings that contain the filter text, ignoring case, and tags each row with its string.
 * Seleccionar accepts only a selected row, and GetPoblacion returns that string or "" when there
 * is none.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Town picker for the clients-by-town report: lists each town (t6$7) that some client has,
    /// once, in order.
    /// </summary>
    internal class TBuscarPoblacion : TBuscarForm
    {
        private System.ComponentModel.IContainer components;

        private List<string> Poblaciones = new List<string>();

        public TBuscarPoblacion()
        {
            InitializeComponent();
            Actualizar();
        }

        protected override void Actualizar()
        {
            TApp.SetWaitCursor();

            // Loads the towns once; typing in the filter only re-filters this list.
            Poblaciones.Clear();
            using (TFbReader reader = new TFbReader(TApp.DB))
            {
                // Distinct leaves each value once, and order by sets the list order that
                // MostrarDatos keeps.
                reader.Text = "select distinct t6$7 from t6 order by t6$7";
                reader.Open();
                while (reader.Read())
                    Poblaciones.Add(reader.GetStringField("t6$7"));
            }
            MostrarDatos();

            this.ActiveControl = this.EditFiltro;

            TApp.RestoreCursor();
        }

        protected override void MostrarDatos()
        {
            // Both the filter and each town are uppercased, so "sev" matches "Sevilla". An empty
            // filter matches every town, since any string contains "".
            string filtro = this.EditFiltro.ToString().ToUpper();

            TApp.SetWaitCursor();

            this.ListView1.BeginUpdate();
            this.ListView1.ClearItems();

            foreach (string poblacion in Poblaciones)
                if (poblacion.ToUpper().Contains(filtro))
                {
                    TListViewItem item = new TListViewItem();
                    item.SubItems.Add(poblacion);
                    // Seleccionar and GetPoblacion read the town back from this Tag.
                    item.Tag = poblacion;
                    this.ListView1.AddItem(item);
                }

            this.ListView1.EndUpdate();

            // The title compares the rows left after filtering with all distinct towns loaded.
            int mostrados = this.ListView1.CountItems;
            int total = Poblaciones.Count;
            this.Text = "Seleccionar población. " + "(" + TStringManager.SeMuestran(mostrados, total) + ")";

            TApp.RestoreCursor();
        }

        protected override void Seleccionar()
        {
            // When no row is selected, or the selected Tag is not read back as a string, the
            // dialog stays open.
            if (this.ListView1.SelectedTag<string>() != null)
                DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Returns "" when nothing is selected, which the caller takes as cancelled.
        /// </summary>
        public string GetPoblacion()
        {
            string poblacion = this.ListView1.SelectedTag<string>();
            // Callers always get a string, never null.
            return poblacion == null ? "" : poblacion;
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
            // tLink1
            // 
            // Towns come from the clients, so the picker has no "Nuevo".
            this.tLink1.Visible = false;
            this.tBevel9.Visible = false;
            // 
            // tLink2
            // 
            this.tLink2.Location = new System.Drawing.Point(6, 37);
            // 
            // TBuscarPoblacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 383);
            this.Name = "TBuscarPoblacion";
            this.Text = "Seleccionar población";
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
