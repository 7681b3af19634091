/*
 * Base search dialog: a filter box and action links sit above a single-column list, with
 * Seleccionar and Cancelar buttons below. Subclasses override the empty virtual hooks for new,
 * delete, modify, select, list filling and detail display. This base class wires those hooks to
 * keys, link and button clicks, filter text changes and list selection changes. Cancel sets
 * DialogResult to Cancel, while closing with OK is left to subclasses.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
	internal class TBuscarForm : TForm
    {
		private System.ComponentModel.IContainer components;
		protected System.Windows.Forms.Panel panel5;
		private fentaNix.TBevel tBevel8;
		protected TListView ListView1;
		protected System.Windows.Forms.ImageList imageList1;
		protected TEdit EditFiltro;
		private System.Windows.Forms.Panel panel1;
		protected TButton BotonAceptar;
		protected TButton tButton1;
		private fentaNix.TBevel tBevel1;
		protected TLink tLink1;
		protected TLink tLink2;
		protected TBevel tBevel9;

		public TBuscarForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		protected void ExpandHeight()
		{
			// The working area excludes the taskbar, so the form fills the usable height of the
			// primary screen.
			this.Height = Screen.PrimaryScreen.WorkingArea.Height;
		}

		protected void Locate()
		{
			// Centers the form horizontally and pins it to the top; for example, a working width
			// of 1920 and a form width of 600 give Left (1920 - 600) / 2 = 660.
			this.Left = (Screen.PrimaryScreen.WorkingArea.Width -  this.Width) / 2;
			this.Top  = 0;
        }

        protected virtual void Nuevo()
        {
        }

        protected virtual void Borrar()
        {
        }

        protected virtual void Modificar()
        {
        }

        protected virtual void Seleccionar()
        {
        }

		/// <summary>
		/// Insert acts anywhere in the form, but Delete, F2 and Return act only while the list has
		/// focus, so editing the filter box is not hijacked. Only keys that reach the default case
		/// are passed on to the base handler.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			bool focused = this.ListView1.Focused;

			switch (e.KeyCode)
			{
				case Keys.Insert:
					Nuevo();
					break;
				case Keys.Delete:
					if (focused)
						Borrar();
					break;
				case Keys.F2:
					if (focused)
						Modificar();
					break;
				case Keys.Return:
					if (focused)
						Seleccionar();
					break;
				default:
					base.OnKeyDown(e);
					break;
			}
		}

        private void ListView1DoubleClick(object sender, System.EventArgs e)
        {
            Seleccionar();
        }

        protected virtual void MostrarDetalles()
        {
        }

        protected virtual void MostrarDatos()
        {
        }

		private void EditFiltroTextChanged(object sender, System.EventArgs e)
		{
		    // Each change to the filter text refills the list through the subclass's MostrarDatos.
		    MostrarDatos();
		}

        private void NuevoClick(object sender, System.EventArgs e)
        {
            Nuevo();
        }

        private void BorrarClick(object sender, System.EventArgs e)
        {
            Borrar();
        }

        private void ModificarClick(object sender, System.EventArgs e)
        {
            Modificar();
        }

        private void SeleccionarClick(object sender, System.EventArgs e)
        {
            Seleccionar();
        }

        private void CancelarClick(object sender, System.EventArgs e)
        {
            // Setting DialogResult closes the modal dialog with Cancel.
            DialogResult = DialogResult.Cancel;
        }

        private void Actualizar_Click(object sender, System.EventArgs e)
        {
            // Runs Actualizar from the base form, which subclasses override to reload their data.
            Actualizar();
        }

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null) )
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            fentaNix.TListViewColumn tListViewColumn1 = new fentaNix.TListViewColumn();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TBuscarForm));
            this.panel5 = new System.Windows.Forms.Panel();
            this.tBevel9 = new fentaNix.TBevel();
            this.tLink2 = new fentaNix.TLink();
            this.tLink1 = new fentaNix.TLink();
            this.tBevel8 = new fentaNix.TBevel();
            this.EditFiltro = new fentaNix.TEdit();
            this.ListView1 = new fentaNix.TListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.tButton1 = new fentaNix.TButton();
            this.BotonAceptar = new fentaNix.TButton();
            this.tBevel1 = new fentaNix.TBevel();
            this.panel5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.panel5.Controls.Add(this.tBevel9);
            this.panel5.Controls.Add(this.tLink2);
            this.panel5.Controls.Add(this.tLink1);
            this.panel5.Controls.Add(this.tBevel8);
            this.panel5.Controls.Add(this.EditFiltro);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.ForeColor = System.Drawing.Color.Black;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(594, 60);
            this.panel5.TabIndex = 0;
            // 
            // tBevel9
            // 
            this.tBevel9.DotLength = 1;
            this.tBevel9.DottedSeparation = 1;
            this.tBevel9.LineAlign = fentaNix.TBevelLineAlign.LEFT;
            this.tBevel9.LineColor = System.Drawing.Color.Silver;
            this.tBevel9.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel9.Location = new System.Drawing.Point(94, 37);
            this.tBevel9.Name = "tBevel9";
            this.tBevel9.Size = new System.Drawing.Size(1, 15);
            this.tBevel9.TabIndex = 124;
            this.tBevel9.TabStop = false;
            this.tBevel9.Tag = 1;
            this.tBevel9.Text = "tBevel9";
            // 
            // tLink2
            // 
            this.tLink2.AutoSize = true;
            this.tLink2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink2.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink2.Location = new System.Drawing.Point(101, 37);
            this.tLink2.Menu = null;
            this.tLink2.Name = "tLink2";
            this.tLink2.Size = new System.Drawing.Size(82, 15);
            this.tLink2.TabIndex = 35;
            this.tLink2.Text = "Actualizar (F5)";
            this.tLink2.Click += new System.EventHandler(this.Actualizar_Click);
            // 
            // tLink1
            // 
            this.tLink1.AutoSize = true;
            this.tLink1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tLink1.ForeColor = System.Drawing.Color.MediumBlue;
            this.tLink1.Location = new System.Drawing.Point(6, 37);
            this.tLink1.Menu = null;
            this.tLink1.Name = "tLink1";
            this.tLink1.Size = new System.Drawing.Size(82, 15);
            this.tLink1.TabIndex = 34;
            this.tLink1.Text = "Nuevo (Insert)";
            this.tLink1.Click += new System.EventHandler(this.NuevoClick);
            // 
            // tBevel8
            // 
            this.tBevel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tBevel8.DotLength = 1;
            this.tBevel8.DottedSeparation = 1;
            this.tBevel8.LineAlign = fentaNix.TBevelLineAlign.RIGHT;
            this.tBevel8.LineColor = System.Drawing.Color.Silver;
            this.tBevel8.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel8.Location = new System.Drawing.Point(0, 59);
            this.tBevel8.Name = "tBevel8";
            this.tBevel8.Size = new System.Drawing.Size(594, 1);
            this.tBevel8.TabIndex = 7;
            this.tBevel8.TabStop = false;
            this.tBevel8.Text = "tBevel8";
            // 
            // EditFiltro
            // 
            this.EditFiltro.BackColor = System.Drawing.Color.White;
            this.EditFiltro.BorderColor = System.Drawing.Color.DarkGray;
            this.EditFiltro.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditFiltro.Comment = "Buscar :";
            this.EditFiltro.CommentBold = false;
            this.EditFiltro.CommentColor = System.Drawing.Color.Black;
            this.EditFiltro.CommentItalic = false;
            this.EditFiltro.CommentWidth = 0;
            this.EditFiltro.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditFiltro.DataType = fentaNix.TEdit.TDataType.String;
            this.EditFiltro.Decimals = 0;
            this.EditFiltro.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditFiltro.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.EditFiltro.ForeColor = System.Drawing.Color.Black;
            this.EditFiltro.Location = new System.Drawing.Point(9, 8);
            this.EditFiltro.MaxLength = 255;
            this.EditFiltro.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditFiltro.Multiline = false;
            this.EditFiltro.Name = "EditFiltro";
            this.EditFiltro.PermitirNegativos = true;
            this.EditFiltro.ReadOnly = false;
            this.EditFiltro.Size = new System.Drawing.Size(573, 24);
            this.EditFiltro.TabIndex = 0;
            this.EditFiltro.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditFiltro.UseDecimalSeparator = true;
            this.EditFiltro.UseSystemPasswordChar = false;
            this.EditFiltro.TextChanged += new System.EventHandler(this.EditFiltroTextChanged);
            // 
            // ListView1
            // 
            this.ListView1.Alternate = false;
            this.ListView1.AlternateBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(255)))));
            this.ListView1.BackColor = System.Drawing.Color.White;
            tListViewColumn1.Resizable = false;
            tListViewColumn1.Text = "NewColumn";
            tListViewColumn1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            tListViewColumn1.Width = 578;
            this.ListView1.Columns = new fentaNix.TListViewColumn[] {
        tListViewColumn1};
            this.ListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView1.ForeColor = System.Drawing.Color.Black;
            this.ListView1.HeaderBackColor = System.Drawing.SystemColors.Control;
            this.ListView1.HeaderBottomLine = true;
            this.ListView1.HeaderColorLine = System.Drawing.Color.Gainsboro;
            this.ListView1.HeaderFontBold = true;
            this.ListView1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.ListView1.HeaderHeight = 24;
            this.ListView1.HeaderTopLine = true;
            this.ListView1.HeaderVisible = false;
            this.ListView1.HorizontalLinesDotted = true;
            this.ListView1.Images = this.imageList1;
            this.ListView1.Location = new System.Drawing.Point(0, 60);
            this.ListView1.Margin = new System.Windows.Forms.Padding(7, 3, 3, 3);
            this.ListView1.MultiSelect = false;
            this.ListView1.Name = "ListView1";
            this.ListView1.RowHeight = 24;
            this.ListView1.SelectedBackColor = System.Drawing.Color.SteelBlue;
            this.ListView1.SelectedForeColor = System.Drawing.Color.White;
            this.ListView1.ShowHorizontalLines = false;
            this.ListView1.ShowVerticalLines = true;
            this.ListView1.Size = new System.Drawing.Size(594, 271);
            this.ListView1.TabIndex = 1;
            this.ListView1.Text = "tListView1";
            this.ListView1.UnfocusedBackColor = System.Drawing.Color.Gray;
            this.ListView1.UnfocusedForeColor = System.Drawing.Color.White;
            this.ListView1.VerticalLinesDotted = false;
            this.ListView1.OnSelectedIndexChanged += new System.Action(this.MostrarDetalles);
            this.ListView1.DoubleClick += new System.EventHandler(this.ListView1DoubleClick);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.panel1.Controls.Add(this.tButton1);
            this.panel1.Controls.Add(this.BotonAceptar);
            this.panel1.Controls.Add(this.tBevel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 331);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(594, 52);
            this.panel1.TabIndex = 0;
            // 
            // tButton1
            // 
            this.tButton1.BackColor = System.Drawing.Color.Gainsboro;
            this.tButton1.BorderColor = System.Drawing.Color.DarkGray;
            this.tButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tButton1.DisabledForeColor = System.Drawing.Color.Empty;
            this.tButton1.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.tButton1.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(206)))), ((int)(((byte)(249)))));
            this.tButton1.FocusedForeColor = System.Drawing.Color.Black;
            this.tButton1.ForeColor = System.Drawing.Color.Black;
            this.tButton1.Image = null;
            this.tButton1.ImageMargin = new System.Windows.Forms.Padding(0);
            this.tButton1.Location = new System.Drawing.Point(490, 12);
            this.tButton1.Menu = null;
            this.tButton1.Name = "tButton1";
            this.tButton1.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(247)))));
            this.tButton1.Size = new System.Drawing.Size(92, 28);
            this.tButton1.TabIndex = 2;
            this.tButton1.Text = "Cancelar";
            this.tButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tButton1.Click += new System.EventHandler(this.CancelarClick);
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.BackColor = System.Drawing.Color.Gainsboro;
            this.BotonAceptar.BorderColor = System.Drawing.Color.DarkGray;
            this.BotonAceptar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BotonAceptar.DisabledForeColor = System.Drawing.Color.Empty;
            this.BotonAceptar.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.BotonAceptar.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(206)))), ((int)(((byte)(249)))));
            this.BotonAceptar.FocusedForeColor = System.Drawing.Color.Black;
            this.BotonAceptar.ForeColor = System.Drawing.Color.Black;
            this.BotonAceptar.Image = null;
            this.BotonAceptar.ImageMargin = new System.Windows.Forms.Padding(0);
            this.BotonAceptar.Location = new System.Drawing.Point(392, 12);
            this.BotonAceptar.Menu = null;
            this.BotonAceptar.Name = "BotonAceptar";
            this.BotonAceptar.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(247)))));
            this.BotonAceptar.Size = new System.Drawing.Size(92, 28);
            this.BotonAceptar.TabIndex = 1;
            this.BotonAceptar.Text = "Seleccionar";
            this.BotonAceptar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BotonAceptar.Click += new System.EventHandler(this.SeleccionarClick);
            // 
            // tBevel1
            // 
            this.tBevel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tBevel1.DotLength = 1;
            this.tBevel1.DottedSeparation = 1;
            this.tBevel1.LineAlign = fentaNix.TBevelLineAlign.RIGHT;
            this.tBevel1.LineColor = System.Drawing.Color.Silver;
            this.tBevel1.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel1.Location = new System.Drawing.Point(0, 0);
            this.tBevel1.Name = "tBevel1";
            this.tBevel1.Size = new System.Drawing.Size(594, 1);
            this.tBevel1.TabIndex = 8;
            this.tBevel1.TabStop = false;
            this.tBevel1.Text = "tBevel1";
            // 
            // TBuscarForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.GhostWhite;
            this.ClientSize = new System.Drawing.Size(594, 383);
            this.Controls.Add(this.ListView1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel5);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TBuscarForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "TBuscarForm";
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
