/*
 * Edits the date range of a filter in a dialog. The constructor builds the controls, fills in any
 * unset date on the filter and writes both dates into the edit boxes. On accept, the boxes are
 * read back into the same filter and the dialog closes with OK. GetFiltro then hands out a new
 * TFiltro built from that filter.
 */
using System;
using System.Windows.Forms;

namespace fentaNix
{
    #region  Clase TEditorFiltro4
    internal class TEditorFiltro4 : TEditorForm
    {
        TFiltro Filtro;

        private System.ComponentModel.IContainer components = null;
        private TLabel tLabel2;
        private TLabel tLabel1;
        private TEdit EditDesdeFecha;
        private TEdit EditHastaFecha;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;

        #region  Administracion
        public TEditorFiltro4(TFiltro filtro)
        {
            InitializeComponent();
            SetParams(filtro);
            Actualizar();
        }

        void SetParams(TFiltro filtro)
        {
            // A null argument gets a fresh filter. Otherwise the caller's own object is kept, so
            // ValidarDatos later changes it in place.
            Filtro = filtro == null ? new TFiltro() : filtro;

            //  Rango de fechas
            if (Filtro.DesdeFecha == DateTime.MinValue)
            {
                // DateTime.MinValue marks an unset date, which defaults to the first day of the
                // current year.
                int anio = DateTime.Today.Year;
                Filtro.DesdeFecha = new DateTime(anio, 1, 1);
            }
            if (Filtro.HastaFecha == DateTime.MinValue)
            {
                Filtro.HastaFecha = DateTime.Today;
            }
        }
        #endregion

        #region  Internas
        protected override void Actualizar()
        {
            TApp.SetWaitCursor();
            // ToString formats the date with the current culture's settings.
            EditDesdeFecha.Text = Filtro.DesdeFecha.ToString();
            EditHastaFecha.Text = Filtro.HastaFecha.ToString();
            ActiveControl = EditDesdeFecha;
            TApp.RestoreCursor();
        }

        protected override void Aceptar()
        {
            TApp.SetWaitCursor();
            // The filter is written before DialogResult is set, so a caller seeing OK gets the
            // typed dates from GetFiltro.
            ValidarDatos();
            DialogResult = DialogResult.OK;
            TApp.RestoreCursor();
        }

        void ValidarDatos()
        {
            Filtro.DesdeFecha = EditDesdeFecha.ToDateTime();
            Filtro.HastaFecha = EditHastaFecha.ToDateTime();
        }

        public TFiltro GetFiltro()
        {
            // The caller receives a new object built from the field rather than the field itself.
            return new TFiltro(Filtro);
        }
        #endregion

        #region  Codigo generado automaticamente
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorFiltro4));
            this.tLabel2 = new TLabel();
            this.tLabel1 = new TLabel();
            this.EditDesdeFecha = new TEdit();
            this.EditHastaFecha = new TEdit();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(219, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(300, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 163);
            this.BasePanel2.Size = new System.Drawing.Size(394, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.pictureBox1);
            this.BasePanel1.Controls.Add(this.label3);
            this.BasePanel1.Controls.Add(this.label2);
            this.BasePanel1.Controls.Add(this.label1);
            this.BasePanel1.Controls.Add(this.EditHastaFecha);
            this.BasePanel1.Controls.Add(this.tLabel2);
            this.BasePanel1.Controls.Add(this.tLabel1);
            this.BasePanel1.Controls.Add(this.EditDesdeFecha);
            this.BasePanel1.Size = new System.Drawing.Size(394, 163);
            this.BasePanel1.TabIndex = 0;
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(10, 122);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(97, 24);
            this.tLabel2.TabIndex = 199;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Hasta la fecha";
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Location = new System.Drawing.Point(10, 95);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(97, 24);
            this.tLabel1.TabIndex = 198;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Desde la fecha";
            // 
            // EditDesdeFecha
            // 
            this.EditDesdeFecha.BackColor = System.Drawing.Color.White;
            this.EditDesdeFecha.BorderColor = System.Drawing.Color.Silver;
            this.EditDesdeFecha.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditDesdeFecha.Comment = "";
            this.EditDesdeFecha.CommentBold = true;
            this.EditDesdeFecha.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.EditDesdeFecha.CommentItalic = false;
            this.EditDesdeFecha.CommentWidth = 0;
            this.EditDesdeFecha.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditDesdeFecha.DataType = TEdit.TDataType.Date;
            this.EditDesdeFecha.Decimals = 2;
            this.EditDesdeFecha.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditDesdeFecha.ForeColor = System.Drawing.Color.Black;
            this.EditDesdeFecha.Location = new System.Drawing.Point(113, 95);
            this.EditDesdeFecha.MaxLength = 50;
            this.EditDesdeFecha.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditDesdeFecha.Multiline = false;
            this.EditDesdeFecha.Name = "EditDesdeFecha";
            this.EditDesdeFecha.PermitirNegativos = true;
            this.EditDesdeFecha.ReadOnly = false;
            this.EditDesdeFecha.Size = new System.Drawing.Size(262, 24);
            this.EditDesdeFecha.TabIndex = 0;
            this.EditDesdeFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditDesdeFecha.UseDecimalSeparator = true;
            this.EditDesdeFecha.UseSystemPasswordChar = false;
            // 
            // EditHastaFecha
            // 
            this.EditHastaFecha.BackColor = System.Drawing.Color.White;
            this.EditHastaFecha.BorderColor = System.Drawing.Color.Silver;
            this.EditHastaFecha.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditHastaFecha.Comment = "";
            this.EditHastaFecha.CommentBold = true;
            this.EditHastaFecha.CommentColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.EditHastaFecha.CommentItalic = false;
            this.EditHastaFecha.CommentWidth = 0;
            this.EditHastaFecha.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditHastaFecha.DataType = TEdit.TDataType.Date;
            this.EditHastaFecha.Decimals = 2;
            this.EditHastaFecha.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditHastaFecha.ForeColor = System.Drawing.Color.Black;
            this.EditHastaFecha.Location = new System.Drawing.Point(113, 122);
            this.EditHastaFecha.MaxLength = 50;
            this.EditHastaFecha.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditHastaFecha.Multiline = false;
            this.EditHastaFecha.Name = "EditHastaFecha";
            this.EditHastaFecha.PermitirNegativos = true;
            this.EditHastaFecha.ReadOnly = false;
            this.EditHastaFecha.Size = new System.Drawing.Size(262, 24);
            this.EditHastaFecha.TabIndex = 200;
            this.EditHastaFecha.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditHastaFecha.UseDecimalSeparator = true;
            this.EditHastaFecha.UseSystemPasswordChar = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(10, 17);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 250;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(49, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(335, 30);
            this.label3.TabIndex = 249;
            this.label3.Text = "Si no especifica ningún filtro se seleccionarán todos los datos disponibles.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(49, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(326, 15);
            this.label2.TabIndex = 248;
            this.label2.Text = "Defina el filtro para seleccionar con qué datos desea trabajar.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(48, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 20);
            this.label1.TabIndex = 247;
            this.label1.Text = "Filtrar datos";
            // 
            // TEditorFiltro4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 211);
            this.Name = "TEditorFiltro4";
            this.Text = "Filtrar datos";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
    #endregion
}
