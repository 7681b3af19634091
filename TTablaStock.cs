/*
 * Lists articles with their stock and their purchase and sale valuations, and sums both in a
 * bottom panel. The constructor builds the controls, applies the display settings, then loads
 * data. Every reload goes through Actualizar, which fills Articulos through SelectStock and then
 * calls MostrarDatos to rebuild the grid and the totals. Articulos is the shared state between
 * them: MostrarDatos shows only what the last SelectStock left in it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
	/// <summary>
	/// Stock page: lists each article with its stock and purchase and sale valuations, and shows
	/// both totals and their difference in the bottom panel.
	/// </summary>
	internal class TTablaStock : TPage
	{
		private IContainer components;

		private Panel panel1;

		private TLink tLink3;

		private TBevel tBevel5;

		private TBevel tBevel7;

		private Panel PanelTitulo;

		protected PictureBox pictureBox1;

		protected Label LabelTitulo;

		private Panel PanelIzquierdo;

		/// <summary>
		/// Grid rows and bottom totals are both read from this one list in the same MostrarDatos
		/// call, so they reflect the same load.
		/// </summary>
		private TArticuloList Articulos = new TArticuloList();

		private Panel panel2;

		private TBevel tBevel11;

		private TBoxLabel LabelDiferencia;

		private TBoxLabel LabelValorCompra;

		private TBoxLabel LabelValorVenta;

		private ContextMenuStrip contextMenuStrip1;

		private ToolStripMenuItem actualizarF5ToolStripMenuItem;

		protected TLink tLink4;

		private ToolStripMenuItem toolStripMenuItem1;

		private ToolStripSeparator toolStripSeparator1;

		private TListView ListView1;

		private Label label3;

		private Label label2;

		private Label label1;

		private TBevel tBevel8;

		public TTablaStock()
		{
			// Must come before Init and Actualizar, which both use the ListView1 this creates.
			this.InitializeComponent();
			this.Init();
			// Loads data as soon as the page is built, so it never appears empty before the first
			// refresh.
			this.Actualizar();
		}

		private void Actualizar_Click(object sender, EventArgs e)
		{
			this.Actualizar();
		}

		/// <summary>
		/// Reloads stock from the database and redraws; the wait cursor is restored only if both
		/// steps complete without throwing.
		/// </summary>
		public override void Actualizar()
		{
			TApp.SetWaitCursor();
			this.Articulos.SelectStock();
			this.MostrarDatos();
			TApp.RestoreCursor();
		}

		/// <summary>
		/// Stock-affecting messages trigger a full reload; an appearance change only repaints
		/// settings; any other message type is ignored.
		/// </summary>
		public override void DispatchMessage(TMessage message)
		{
			TMessageType type = message.Type;
			// Created and modified articles go to the else branch and reload everything.
			// AparienciaChanged passes both checks and falls through to SetApariencia. Every other
			// type returns early.
			if (type != TMessageType.ArticuloCreado && type != TMessageType.ArticuloModificado)
			{
				if (type != TMessageType.AparienciaChanged)
				{
					return;
				}
			}
			else
			{
				this.Actualizar();
				return;
			}
			this.SetApariencia();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void Init()
		{
			base.Dock = DockStyle.Fill;
			// Applies the PC display settings once at start, so the list matches them before any
			// appearance message arrives.
			this.SetApariencia();
		}

		private void Imprimir()
		{
			TApp.PrintStock();
		}

		private void Imprimir_Click(object sender, EventArgs e)
		{
			this.Imprimir();
		}

		/// <summary>
		/// Imprimir_Click is wired to tLink4 and to the first context-menu item. Actualizar_Click
		/// is wired to tLink3 and to the third menu item. The context menu is attached only to
		/// ListView1, so it opens from the grid and nowhere else on the page.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			TListViewColumn tListViewerColumn = new TListViewColumn();
			TListViewColumn tListViewerColumn2 = new TListViewColumn();
			TListViewColumn tListViewerColumn3 = new TListViewColumn();
			TListViewColumn tListViewerColumn4 = new TListViewColumn();
			TListViewColumn tListViewerColumn5 = new TListViewColumn();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(TTablaStock));
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.actualizarF5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tLink4 = new TLink();
			this.PanelIzquierdo = new System.Windows.Forms.Panel();
			this.ListView1 = new TListView();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.tBevel11 = new TBevel();
			this.LabelDiferencia = new TBoxLabel();
			this.LabelValorCompra = new TBoxLabel();
			this.LabelValorVenta = new TBoxLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tBevel8 = new TBevel();
			this.tLink3 = new TLink();
			this.tBevel5 = new TBevel();
			this.tBevel7 = new TBevel();
			this.PanelTitulo = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.LabelTitulo = new System.Windows.Forms.Label();
			this.contextMenuStrip1.SuspendLayout();
			this.PanelIzquierdo.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			this.PanelTitulo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripSeparator1,
            this.actualizarF5ToolStripMenuItem});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(150, 54);
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 22);
			this.toolStripMenuItem1.Text = "Imprimir";
			this.toolStripMenuItem1.Click += new System.EventHandler(Imprimir_Click);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(146, 6);
			this.actualizarF5ToolStripMenuItem.Name = "actualizarF5ToolStripMenuItem";
			this.actualizarF5ToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
			this.actualizarF5ToolStripMenuItem.Text = "Actualizar (F5)";
			this.actualizarF5ToolStripMenuItem.Click += new System.EventHandler(Actualizar_Click);
			this.tLink4.AutoSize = true;
			this.tLink4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tLink4.ForeColor = System.Drawing.Color.MediumBlue;
			this.tLink4.Location = new System.Drawing.Point(101, 8);
			this.tLink4.Menu = null;
			this.tLink4.Name = "tLink4";
			this.tLink4.Size = new System.Drawing.Size(53, 15);
			this.tLink4.TabIndex = 238;
			this.tLink4.Tag = 0;
			this.tLink4.Text = "Imprimir";
			this.tLink4.Click += new System.EventHandler(Imprimir_Click);
			this.PanelIzquierdo.Controls.Add(this.ListView1);
			this.PanelIzquierdo.Controls.Add(this.panel2);
			this.PanelIzquierdo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelIzquierdo.Location = new System.Drawing.Point(0, 67);
			this.PanelIzquierdo.Name = "PanelIzquierdo";
			this.PanelIzquierdo.Size = new System.Drawing.Size(1183, 598);
			this.PanelIzquierdo.TabIndex = 242;
			this.ListView1.AlternateBackColor = System.Drawing.Color.FromArgb(245, 245, 255);
			this.ListView1.Alternate = true;
			this.ListView1.BackColor = System.Drawing.Color.White;
			tListViewerColumn.Resizable = true;
			tListViewerColumn.Text = "Código";
			tListViewerColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			tListViewerColumn.Width = 120;
			tListViewerColumn2.Resizable = true;
			tListViewerColumn2.Text = "Artículo";
			tListViewerColumn2.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			tListViewerColumn2.Width = 450;
			tListViewerColumn3.Resizable = true;
			tListViewerColumn3.Text = "Stock";
			tListViewerColumn3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			tListViewerColumn3.Width = 100;
			tListViewerColumn4.Resizable = true;
			tListViewerColumn4.Text = "Valor compra";
			tListViewerColumn4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			tListViewerColumn4.Width = 120;
			tListViewerColumn5.Resizable = true;
			tListViewerColumn5.Text = "Valor venta";
			tListViewerColumn5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			tListViewerColumn5.Width = 120;
			this.ListView1.Columns = new TListViewColumn[] {
            tListViewerColumn,
            tListViewerColumn2,
            tListViewerColumn3,
            tListViewerColumn4,
            tListViewerColumn5};
			this.ListView1.ContextMenuStrip = this.contextMenuStrip1;
			this.ListView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ListView1.HeaderBackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.ListView1.HeaderFontBold = true;
			this.ListView1.HeaderBottomLine = true;
			this.ListView1.HeaderForeColor = System.Drawing.Color.Black;
			this.ListView1.HeaderHeight = 23;
			this.ListView1.HeaderTopLine = false;
			this.ListView1.HeaderVisible = true;
			this.ListView1.HorizontalLinesDotted = true;
			this.ListView1.ShowHorizontalLines = true;
			this.ListView1.Images = null;
			this.ListView1.RowHeight = 25;
			this.ListView1.HeaderColorLine = System.Drawing.Color.Silver;
			this.ListView1.Location = new System.Drawing.Point(0, 0);
			this.ListView1.MultiSelect = false;
			this.ListView1.Name = "ListView1";
			this.ListView1.SelectedBackColor = System.Drawing.Color.SteelBlue;
			this.ListView1.SelectedForeColor = System.Drawing.Color.White;
			this.ListView1.Size = new System.Drawing.Size(1183, 548);
			this.ListView1.TabIndex = 259;
			this.ListView1.Text = "tListViewer1";
			this.ListView1.UnfocusedBackColor = System.Drawing.Color.Gray;
			this.ListView1.UnfocusedForeColor = System.Drawing.Color.White;
			this.ListView1.VerticalLinesDotted = true;
			this.ListView1.ShowVerticalLines = true;
			this.ListView1.OnSelectedIndexChanged += new System.Action(MostrarDetalles);
			this.panel2.Controls.Add(this.label3);
			this.panel2.Controls.Add(this.label2);
			this.panel2.Controls.Add(this.label1);
			this.panel2.Controls.Add(this.tBevel11);
			this.panel2.Controls.Add(this.LabelDiferencia);
			this.panel2.Controls.Add(this.LabelValorCompra);
			this.panel2.Controls.Add(this.LabelValorVenta);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 548);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1183, 50);
			this.panel2.TabIndex = 250;
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(341, 6);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(60, 15);
			this.label3.TabIndex = 259;
			this.label3.Text = "Diferencia";
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(187, 6);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(77, 15);
			this.label2.TabIndex = 258;
			this.label2.Text = "Valor compra";
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(47, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 15);
			this.label1.TabIndex = 257;
			this.label1.Text = "Valor venta";
			this.tBevel11.Dock = System.Windows.Forms.DockStyle.Top;
			this.tBevel11.DotLength = 1;
			this.tBevel11.DottedSeparation = 1;
			this.tBevel11.LineAlign = TBevelLineAlign.BOTTOM;
			this.tBevel11.LineColor = System.Drawing.Color.Silver;
			this.tBevel11.LineType = TBevelLineType.SIMPLE;
			this.tBevel11.Location = new System.Drawing.Point(0, 0);
			this.tBevel11.Name = "tBevel11";
			this.tBevel11.Size = new System.Drawing.Size(1183, 1);
			this.tBevel11.TabIndex = 256;
			this.tBevel11.TabStop = false;
			this.tBevel11.Text = "tBevel11";
			this.LabelDiferencia.BackColor = System.Drawing.Color.LightYellow;
			this.LabelDiferencia.BorderColor = System.Drawing.Color.Silver;
			this.LabelDiferencia.BorderDotSeparation = 1;
			this.LabelDiferencia.BorderDotted = false;
			this.LabelDiferencia.BorderVisible = true;
			this.LabelDiferencia.Comment = "";
			this.LabelDiferencia.CommentBold = true;
			this.LabelDiferencia.CommentColor = System.Drawing.Color.Gray;
			this.LabelDiferencia.CommentItalic = false;
			this.LabelDiferencia.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelDiferencia.Location = new System.Drawing.Point(301, 24);
			this.LabelDiferencia.Name = "LabelDiferencia";
			this.LabelDiferencia.Size = new System.Drawing.Size(140, 18);
			this.LabelDiferencia.TabIndex = 254;
			this.LabelDiferencia.TabStop = false;
			this.LabelDiferencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.LabelValorCompra.BackColor = System.Drawing.Color.LightYellow;
			this.LabelValorCompra.BorderColor = System.Drawing.Color.Silver;
			this.LabelValorCompra.BorderDotSeparation = 1;
			this.LabelValorCompra.BorderDotted = false;
			this.LabelValorCompra.BorderVisible = true;
			this.LabelValorCompra.Comment = "";
			this.LabelValorCompra.CommentBold = true;
			this.LabelValorCompra.CommentColor = System.Drawing.Color.Gray;
			this.LabelValorCompra.CommentItalic = false;
			this.LabelValorCompra.Location = new System.Drawing.Point(155, 24);
			this.LabelValorCompra.Name = "LabelValorCompra";
			this.LabelValorCompra.Size = new System.Drawing.Size(140, 18);
			this.LabelValorCompra.TabIndex = 253;
			this.LabelValorCompra.TabStop = false;
			this.LabelValorCompra.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.LabelValorVenta.BackColor = System.Drawing.Color.LightYellow;
			this.LabelValorVenta.BorderColor = System.Drawing.Color.Silver;
			this.LabelValorVenta.BorderDotSeparation = 1;
			this.LabelValorVenta.BorderDotted = false;
			this.LabelValorVenta.BorderVisible = true;
			this.LabelValorVenta.Comment = "";
			this.LabelValorVenta.CommentBold = true;
			this.LabelValorVenta.CommentColor = System.Drawing.Color.Gray;
			this.LabelValorVenta.CommentItalic = false;
			this.LabelValorVenta.Font = new System.Drawing.Font("Segoe UI", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelValorVenta.Location = new System.Drawing.Point(9, 24);
			this.LabelValorVenta.Name = "LabelValorVenta";
			this.LabelValorVenta.Size = new System.Drawing.Size(140, 18);
			this.LabelValorVenta.TabIndex = 252;
			this.LabelValorVenta.TabStop = false;
			this.LabelValorVenta.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.panel1.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.panel1.Controls.Add(this.tBevel8);
			this.panel1.Controls.Add(this.tLink4);
			this.panel1.Controls.Add(this.tLink3);
			this.panel1.Controls.Add(this.tBevel5);
			this.panel1.Controls.Add(this.tBevel7);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 36);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1183, 31);
			this.panel1.TabIndex = 241;
			this.tBevel8.DotLength = 1;
			this.tBevel8.DottedSeparation = 1;
			this.tBevel8.LineAlign = TBevelLineAlign.LEFT;
			this.tBevel8.LineColor = System.Drawing.Color.Silver;
			this.tBevel8.LineType = TBevelLineType.SIMPLE;
			this.tBevel8.Location = new System.Drawing.Point(94, 8);
			this.tBevel8.Name = "tBevel8";
			this.tBevel8.Size = new System.Drawing.Size(1, 15);
			this.tBevel8.TabIndex = 244;
			this.tBevel8.TabStop = false;
			this.tBevel8.Text = "tBevel8";
			this.tLink3.AutoSize = true;
			this.tLink3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tLink3.ForeColor = System.Drawing.Color.MediumBlue;
			this.tLink3.Location = new System.Drawing.Point(6, 8);
			this.tLink3.Menu = null;
			this.tLink3.Name = "tLink3";
			this.tLink3.Size = new System.Drawing.Size(82, 15);
			this.tLink3.TabIndex = 238;
			this.tLink3.Tag = 0;
			this.tLink3.Text = "Actualizar (F5)";
			this.tLink3.Click += new System.EventHandler(Actualizar_Click);
			this.tBevel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.tBevel5.DotLength = 1;
			this.tBevel5.DottedSeparation = 1;
			this.tBevel5.LineAlign = TBevelLineAlign.BOTTOM;
			this.tBevel5.LineColor = System.Drawing.Color.Silver;
			this.tBevel5.LineType = TBevelLineType.SIMPLE;
			this.tBevel5.Location = new System.Drawing.Point(0, 0);
			this.tBevel5.Name = "tBevel5";
			this.tBevel5.Size = new System.Drawing.Size(1183, 1);
			this.tBevel5.TabIndex = 236;
			this.tBevel5.TabStop = false;
			this.tBevel5.Text = "tBevel5";
			this.tBevel7.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tBevel7.DotLength = 1;
			this.tBevel7.DottedSeparation = 1;
			this.tBevel7.LineAlign = TBevelLineAlign.BOTTOM;
			this.tBevel7.LineColor = System.Drawing.Color.Silver;
			this.tBevel7.LineType = TBevelLineType.SIMPLE;
			this.tBevel7.Location = new System.Drawing.Point(0, 30);
			this.tBevel7.Name = "tBevel7";
			this.tBevel7.Size = new System.Drawing.Size(1183, 1);
			this.tBevel7.TabIndex = 6;
			this.tBevel7.TabStop = false;
			this.tBevel7.Text = "tBevel7";
			this.PanelTitulo.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.PanelTitulo.Controls.Add(this.pictureBox1);
			this.PanelTitulo.Controls.Add(this.LabelTitulo);
			this.PanelTitulo.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelTitulo.ForeColor = System.Drawing.Color.Black;
			this.PanelTitulo.Location = new System.Drawing.Point(0, 0);
			this.PanelTitulo.Name = "PanelTitulo";
			this.PanelTitulo.Size = new System.Drawing.Size(1183, 36);
			this.PanelTitulo.TabIndex = 240;
			this.pictureBox1.Image = (System.Drawing.Image)componentResourceManager.GetObject("pictureBox1.Image");
			this.pictureBox1.Location = new System.Drawing.Point(9, 5);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(24, 24);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 9;
			this.pictureBox1.TabStop = false;
			this.LabelTitulo.AutoSize = true;
			this.LabelTitulo.Font = new System.Drawing.Font("Segoe UI", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			this.LabelTitulo.ForeColor = System.Drawing.Color.Black;
			this.LabelTitulo.Location = new System.Drawing.Point(39, 8);
			this.LabelTitulo.Name = "LabelTitulo";
			this.LabelTitulo.Size = new System.Drawing.Size(55, 20);
			this.LabelTitulo.TabIndex = 0;
			this.LabelTitulo.Text = "STOCK";
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			base.Controls.Add(this.PanelIzquierdo);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.PanelTitulo);
			base.Name = "TTablaStock";
			base.Size = new System.Drawing.Size(1183, 665);
			this.contextMenuStrip1.ResumeLayout(false);
			this.PanelIzquierdo.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.PanelTitulo.ResumeLayout(false);
			this.PanelTitulo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Fills the grid in one BeginUpdate/EndUpdate pass, then sets the totals from the whole
		/// list rather than from the rows shown.
		/// </summary>
		private void MostrarDatos()
		{
			TApp.SetWaitCursor();
			this.ListView1.BeginUpdate();
			// Clears first, so a refresh replaces rows instead of appending duplicates.
			this.ListView1.ClearItems();
			foreach (TArticulo articulo in this.Articulos)
			{
				TListViewItem newItem = this.ListView1.GetNewItem();
				// Sub-items are added in the order of the five columns built in
				// InitializeComponent. Reordering either side puts values under the wrong header.
				newItem.AddSubItem(articulo.Codigo);
				newItem.AddSubItem(articulo.Descripcion);
				newItem.AddSubItem(TDecimalManager.AsDecimalString2(articulo.StockActual));
				newItem.AddSubItem(TMonedaManager.AsMonedaString(articulo.GetValoracionCompra()));
				newItem.AddSubItem(TMonedaManager.AsMonedaString(articulo.GetValoracionVenta()));
				// Keeps the article on the row so a selection can be mapped back to it.
				newItem.Tag = articulo;
			}
			this.ListView1.EndUpdate();
			decimal valoracionCompra = this.Articulos.GetValoracionCompra();
			decimal valoracionVenta = this.Articulos.GetValoracionVenta();
			// Margin as sale minus purchase valuation; e.g. 1500 sale and 1000 purchase gives 500,
			// and it turns negative when purchase is higher.
			decimal num = valoracionVenta - valoracionCompra;
			this.LabelValorVenta.Text = TMonedaManager.AsMonedaString(valoracionVenta);
			this.LabelValorCompra.Text = TMonedaManager.AsMonedaString(valoracionCompra);
			this.LabelDiferencia.Text = TMonedaManager.AsMonedaString(num);
			this.MostrarDetalles();
			TApp.RestoreCursor();
		}

		private void MostrarDetalles()
		{
			_ = this.ListView1.SelectedItem;
		}

		private void SetApariencia()
		{
			// Overrides the Alternate = true set in InitializeComponent, so the PC setting decides
			// whether rows are banded with AlternateBackColor.
			this.ListView1.Alternate = TApp.PCSettings.MostrarColoresAlternos;
		}
	}
}
