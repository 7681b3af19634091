/*
 * A dialog for editing a filter made of a start date, an end date and a category (partida). The
 * constructor builds the controls and then copies the filter's values into them. The category box
 * and the "select all" link change the filter's category object immediately. The dates are copied
 * back only in Aceptar, which also sets the OK result. After the dialog closes, callers read the
 * outcome through GetFiltro.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace fentaNix
{
    /////////////////////////////////////////////////////////////////////////////
    // Editor
    /////////////////////////////////////////////////////////////////////////////
    internal class TEditorFiltro10 : TEditorForm
    {
        /// <summary>
        /// Holds the caller's filter object itself, not a copy, so field edits made in the dialog
        /// write straight into it, even if the user cancels.
        /// </summary>
        private TFiltro Filtro = null;

        private System.ComponentModel.IContainer components = null;
        private TLabel tLabel3;
        private TLabel tLabel2;
        private TLabel tLabel1;
        private TLink tLink4;
        private TComboLabel EditPartida;
        private TEdit EditHastaFecha;
        private TEdit EditDesdeFecha;
        private PictureBox pictureBox1;
        private Label label3;
        private Label label2;
        private Label label1;

        /// <summary>
        /// InitializeComponent must run before SetParams, because Actualizar writes into the edit
        /// boxes that it creates; reversing the two calls would dereference null controls.
        /// </summary>
        public TEditorFiltro10(TFiltro filtro)
        {
            InitializeComponent();
            SetParams (filtro);
        }

        /////////////////////////////////////////////////////////////////////////////
        // MoSTrar
        /////////////////////////////////////////////////////////////////////////////
        private void SetParams(TFiltro filtro)
        {
            // A null filter is replaced with a fresh one, so every later step can assume Filtro is
            // never null.
            if (filtro == null) Filtro = new TFiltro();
            else Filtro = filtro;
            Actualizar();
        }

        /// <summary>
        /// Copies the filter into the controls, from the model to the screen. The wait cursor is
        /// set first and restored last, so any exception thrown in between would leave the wait
        /// cursor showing.
        /// </summary>
        protected override void Actualizar()
        {
            TApp.SetWaitCursor();
            EditDesdeFecha.Text     = TApp.AsString (Filtro.DesdeFecha);
            EditHastaFecha.Text     = TApp.AsString (Filtro.HastaFecha);
            MostrarPartida();
            // Puts the caret in the start-date box, the first field in the tab order (236, 237,
            // 238 for start date, end date, category).
            ActiveControl = EditDesdeFecha;
            TApp.RestoreCursor();
        }

        private void MostrarPartida()
        {
            // Text is rebuilt from the filter each time, so the box always shows what the filter
            // holds, not what was last picked.
            EditPartida.Text = Filtro.PartidaGasto.GetStringForFiltro();
        }

        /////////////////////////////////////////////////////////////////////////////
        // Get
        /////////////////////////////////////////////////////////////////////////////
        public TFiltro GetFiltro()
        {
            // Any result other than OK, including closing the window, yields null, so callers must
            // treat null as cancelled.
            if (DialogResult != System.Windows.Forms.DialogResult.OK) return null;
            return Filtro;    
        }

        /// <summary>
        /// Clicking anywhere on the category box opens the picker; the box is a label-like control,
        /// not a typed field.
        /// </summary>
        private void SeleccionarPartidaClick(object sender, EventArgs e)
        {
            SeleccionarPartida();
        }

        private void SeleccionarPartida()
        {
            // A null selection means the picker was dismissed; the current category is then kept
            // unchanged.
            TPartidaGasto partidaGasto = TApp.SelectPartidaGasto();
            if (partidaGasto != null) {
                // Loads into the existing category object rather than swapping it, keeping any
                // reference to it valid.
                Filtro.PartidaGasto.LoadFrom (partidaGasto);
                MostrarPartida();
            }
        }

        private void SeleccionarTodasClick(object sender, EventArgs e)
        {
            SeleccionarTodas();
        }

        /// <summary>
        /// Unlike SeleccionarPartida, this needs no picker and cannot be dismissed, so the category
        /// is always cleared.
        /// </summary>
        private void SeleccionarTodas()
        {
            // Resetting the category selects all categories, matching the link text.
            Filtro.PartidaGasto.Init();
            MostrarPartida();
        }

        /// <summary>
        /// For a form shown with ShowDialog, setting DialogResult to OK closes it, after which
        /// GetFiltro returns the filter with the dates just read.
        /// </summary>
        protected override void Aceptar()
        {
            TApp.SetWaitCursor();
            // Dates are read only on accept; edits to the date boxes never reach the filter if the
            // dialog is cancelled.
            Filtro.DesdeFecha           = EditDesdeFecha.ToDateTime();
            Filtro.HastaFecha           = EditHastaFecha.ToDateTime();
            DialogResult = System.Windows.Forms.DialogResult.OK;
            TApp.RestoreCursor();        
        }

        /// <summary>
        /// Disposes the designer container when present, then lets the base form release its own
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the controls out inside the inherited panels, with the header texts at the top and
        /// the date and category rows below them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorFiltro10));
            this.tLabel3 = new TLabel();
            this.tLabel2 = new TLabel();
            this.tLabel1 = new TLabel();
            this.tLink4 = new TLink();
            this.EditPartida = new TComboLabel();
            this.EditHastaFecha = new TEdit();
            this.EditDesdeFecha = new TEdit();
            this.pictureBox1 = new PictureBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new Point(251, 10);
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new Point(332, 10);
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new Point(0, 207);
            this.BasePanel2.Size = new Size(421, 48);
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.pictureBox1);
            this.BasePanel1.Controls.Add(this.label3);
            this.BasePanel1.Controls.Add(this.label2);
            this.BasePanel1.Controls.Add(this.label1);
            this.BasePanel1.Controls.Add(this.tLabel3);
            this.BasePanel1.Controls.Add(this.tLabel2);
            this.BasePanel1.Controls.Add(this.tLabel1);
            this.BasePanel1.Controls.Add(this.tLink4);
            this.BasePanel1.Controls.Add(this.EditPartida);
            this.BasePanel1.Controls.Add(this.EditHastaFecha);
            this.BasePanel1.Controls.Add(this.EditDesdeFecha);
            this.BasePanel1.Size = new Size(421, 207);
            // 
            // tLabel3
            // 
            this.tLabel3.DotColor = Color.DarkGray;
            this.tLabel3.Location = new Point(13, 148);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new Size(97, 24);
            this.tLabel3.TabIndex = 242;
            this.tLabel3.TabStop = false;
            this.tLabel3.Text = "Partida";
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = Color.DarkGray;
            this.tLabel2.Location = new Point(13, 121);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new Size(97, 24);
            this.tLabel2.TabIndex = 241;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Hasta la fecha";
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = Color.DarkGray;
            this.tLabel1.Location = new Point(13, 94);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new Size(97, 24);
            this.tLabel1.TabIndex = 240;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Desde la fecha";
            // 
            // tLink4
            // 
            this.tLink4.AutoSize = true;
            this.tLink4.Cursor = Cursors.Hand;
            this.tLink4.ForeColor = Color.MediumBlue;
            this.tLink4.Location = new Point(113, 175);
            this.tLink4.Menu = null;
            this.tLink4.Name = "tLink4";
            this.tLink4.Size = new Size(161, 15);
            this.tLink4.TabIndex = 239;
            this.tLink4.Tag = 0;
            this.tLink4.Text = "Seleccionar todas las partidas";
            this.tLink4.Click += new EventHandler(this.SeleccionarTodasClick);
            // 
            // EditPartida
            // 
            this.EditPartida.BackColor = Color.White;
            this.EditPartida.BorderColor = Color.Silver;
            this.EditPartida.BorderVisible = true;
            this.EditPartida.Comment = "";
            this.EditPartida.CommentBold = true;
            this.EditPartida.CommentColor = Color.FromArgb(64, 64, 64);
            this.EditPartida.CommentItalic = false;
            this.EditPartida.Cursor = Cursors.Hand;
            this.EditPartida.FocusedBackColor = Color.FromArgb(255, 255, 200);
            this.EditPartida.ForeColor = Color.Black;
            this.EditPartida.Image = ((Bitmap)(resources.GetObject("EditPartida.Image")));
            this.EditPartida.Location = new Point(116, 148);
            this.EditPartida.Name = "EditPartida";
            this.EditPartida.Size = new Size(291, 24);
            this.EditPartida.TabIndex = 238;
            this.EditPartida.Click += new EventHandler(this.SeleccionarPartidaClick);
            // 
            // EditHastaFecha
            // 
            this.EditHastaFecha.BackColor = Color.White;
            this.EditHastaFecha.BorderColor = Color.Silver;
            this.EditHastaFecha.CharacterCasing = CharacterCasing.Normal;
            this.EditHastaFecha.Comment = "";
            this.EditHastaFecha.CommentBold = true;
            this.EditHastaFecha.CommentColor = Color.FromArgb(64, 64, 64);
            this.EditHastaFecha.CommentItalic = false;
            this.EditHastaFecha.CommentWidth = 0;
            this.EditHastaFecha.Cursor = Cursors.IBeam;
            this.EditHastaFecha.DataType = TEdit.TDataType.Date;
            this.EditHastaFecha.Decimals = 2;
            this.EditHastaFecha.FocusedBackColor = Color.FromArgb(255, 255, 200);
            this.EditHastaFecha.ForeColor = Color.Black;
            this.EditHastaFecha.Location = new Point(116, 121);
            this.EditHastaFecha.MaxLength = 50;
            this.EditHastaFecha.MinimumSize = new Size(0, 18);
            this.EditHastaFecha.Multiline = false;
            this.EditHastaFecha.Name = "EditHastaFecha";
            this.EditHastaFecha.PermitirNegativos = true;
            this.EditHastaFecha.ReadOnly = false;
            this.EditHastaFecha.Size = new Size(291, 24);
            this.EditHastaFecha.TabIndex = 237;
            this.EditHastaFecha.TextAlign = HorizontalAlignment.Left;
            this.EditHastaFecha.UseDecimalSeparator = true;
            this.EditHastaFecha.UseSystemPasswordChar = false;
            // 
            // EditDesdeFecha
            // 
            this.EditDesdeFecha.BackColor = Color.White;
            this.EditDesdeFecha.BorderColor = Color.Silver;
            this.EditDesdeFecha.CharacterCasing = CharacterCasing.Normal;
            this.EditDesdeFecha.Comment = "";
            this.EditDesdeFecha.CommentBold = true;
            this.EditDesdeFecha.CommentColor = Color.FromArgb(64, 64, 64);
            this.EditDesdeFecha.CommentItalic = false;
            this.EditDesdeFecha.CommentWidth = 0;
            this.EditDesdeFecha.Cursor = Cursors.IBeam;
            this.EditDesdeFecha.DataType = TEdit.TDataType.Date;
            this.EditDesdeFecha.Decimals = 2;
            this.EditDesdeFecha.FocusedBackColor = Color.FromArgb(255, 255, 200);
            this.EditDesdeFecha.ForeColor = Color.Black;
            this.EditDesdeFecha.Location = new Point(116, 94);
            this.EditDesdeFecha.MaxLength = 50;
            this.EditDesdeFecha.MinimumSize = new Size(0, 18);
            this.EditDesdeFecha.Multiline = false;
            this.EditDesdeFecha.Name = "EditDesdeFecha";
            this.EditDesdeFecha.PermitirNegativos = true;
            this.EditDesdeFecha.ReadOnly = false;
            this.EditDesdeFecha.Size = new Size(291, 24);
            this.EditDesdeFecha.TabIndex = 236;
            this.EditDesdeFecha.TextAlign = HorizontalAlignment.Left;
            this.EditDesdeFecha.UseDecimalSeparator = true;
            this.EditDesdeFecha.UseSystemPasswordChar = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new Point(23, 16);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(32, 32);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 246;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new Point(62, 51);
            this.label3.Name = "label3";
            this.label3.Size = new Size(335, 30);
            this.label3.TabIndex = 245;
            this.label3.Text = "Si no especifica ningún filtro se seleccionarán todos los datos disponibles.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(62, 36);
            this.label2.Name = "label2";
            this.label2.Size = new Size(326, 15);
            this.label2.TabIndex = 244;
            this.label2.Text = "Defina el filtro para seleccionar con qué datos desea trabajar.";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(61, 16);
            this.label1.Name = "label1";
            this.label1.Size = new Size(94, 20);
            this.label1.TabIndex = 243;
            this.label1.Text = "Filtrar datos";
            // 
            // TEditorFiltro10
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(421, 255);
            this.Name = "TEditorFiltro10";
            this.Text = "Filtro";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
