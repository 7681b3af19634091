/*
 * Lists the printable reports as single-column rows whose Tag is the Action that produces each
 * one, and runs the selected action on Intro, on double-click or from the Imprimir link.
 * Actualizar rebuilds a fixed list of seven entries. MostrarDetalles enables the link only while
 * the selected row carries an action. Most entries point straight at TApp print methods. The
 * expenses entry first asks for a filter and then a printer, and stops if either dialog returns
 * null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace fentaNix
{
	/// <summary>
	/// Lista de informes. Each row keeps in its Tag the command that asks for the report's
	/// options (town, filter, printer) and prints it.
	/// </summary>
	internal class TTablaInformes : TPage
	{
		#region Metodos
		public TTablaInformes()
		{
			InitializeComponent();
			Init();
			Actualizar();
		}

		#region Metodos Privados
		private void Init()
		{
			Dock = DockStyle.Fill;
			this.FirstActiveControl = ListView1;
			SetApariencia();
		}

		/// <summary>
		/// Each row is built with one subitem, the description, for the single Informe column; the
		/// action it runs lives only in the Tag.
		/// </summary>
		private void Agregar(string descripcion, Action informe)
		{
			TListViewItem item = ListView1.GetNewItem();
			item.AddSubItem(descripcion);
			item.Tag = informe;
		}

		/// <summary>
		/// Informe de gastos: the filter first (dates, category), then the printer.
		/// </summary>
		private void InformeGastos()
		{
			TFiltro filtro = TApp.EditFiltro10(null);
			if (filtro != null)
			{
				TSelectPrinterInfo info = TApp.SelectPrinter();
				if (info != null)
					TApp.PrintInformeGastos(info, filtro);
			}
		}
		#endregion

		/// <summary>
		/// Rows appear in the order of these calls, and the list is cleared first so that repeated
		/// calls do not duplicate entries.
		/// </summary>
		public override void Actualizar()
		{
			ListView1.BeginUpdate();
			ListView1.ClearItems();
			Agregar("Listado alfabético de clientes", TApp.PrintListadoAlfabeticoClientes);
			Agregar("Listado de clientes por población", TApp.PrintListadoClientesPorPoblacion);
			Agregar("Listado alfabético de proveedores", TApp.PrintListadoAlfabeticoProveedores);
			Agregar("Listado alfabético de artículos", TApp.PrintListadoAlfabeticoArticulos);
			// The billing and pending-collection reports start from the main window's own
			// handlers.
			Agregar("Informe de facturación", () => TApp.MainForm.PrintInforme1Click(this, EventArgs.Empty));
			Agregar("Facturas pendientes de cobro", () => TApp.MainForm.Informe2Click(this, EventArgs.Empty));
			Agregar("Informe de gastos", InformeGastos);
			ListView1.EndUpdate();
			MostrarDetalles();
			SetFocus();
		}

		/// <summary>
		/// The designer hooks this to OnSelectedIndexChanged, so the link follows every change of
		/// selection.
		/// </summary>
		private void MostrarDetalles()
		{
			LinkImprimir.Enabled = (ListView1.SelectedTag<Action>() != null);
		}

		private void Imprimir()
		{
			Action informe = ListView1.SelectedTag<Action>();
			if (informe != null)
			{
				informe();
			}
		}

		/// <summary>
		/// The list of reports never changes, so only appearance messages matter here.
		/// </summary>
		public override void DispatchMessage(TMessage message)
		{
			switch (message.Type)
			{
				case TMessageType.AparienciaChanged:
					SetApariencia();
					break;
			}
		}

		private void SetApariencia()
		{
			ListView1.Alternate = TApp.PCSettings.MostrarColoresAlternos;
		}

		#endregion

		#region Eventos

		private void Imprimir_Click(object sender, EventArgs e)
		{
			Imprimir();
		}
		#endregion

		/// <summary>
		/// Intro prints only while the list has focus; in either case it is never passed to the
		/// base page.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				case Keys.Return: if (ListView1.Focused) Imprimir(); break;
				default:
					base.OnKeyDown(e);
					break;
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer
		private System.ComponentModel.IContainer components;
		protected System.Windows.Forms.Panel PanelTitulo;
		private fentaNix.TBevel tBevel2;
		protected System.Windows.Forms.Label LabelTitulo;
		protected fentaNix.TListView ListView1;
		protected System.Windows.Forms.Panel PanelComandos;
		private fentaNix.TBevel tBevel4;
		protected fentaNix.TLink LinkImprimir;

		private void InitializeComponent()
		{
			fentaNix.TListViewColumn tListViewerColumn1 = new fentaNix.TListViewColumn();
			this.PanelTitulo = new System.Windows.Forms.Panel();
			this.tBevel2 = new fentaNix.TBevel();
			this.LabelTitulo = new System.Windows.Forms.Label();
			this.ListView1 = new fentaNix.TListView();
			this.PanelComandos = new System.Windows.Forms.Panel();
			this.LinkImprimir = new fentaNix.TLink();
			this.tBevel4 = new fentaNix.TBevel();
			this.PanelTitulo.SuspendLayout();
			this.PanelComandos.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelTitulo
			// 
			this.PanelTitulo.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.PanelTitulo.Controls.Add(this.tBevel2);
			this.PanelTitulo.Controls.Add(this.LabelTitulo);
			this.PanelTitulo.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelTitulo.ForeColor = System.Drawing.Color.Black;
			this.PanelTitulo.Location = new System.Drawing.Point(0, 0);
			this.PanelTitulo.Name = "PanelTitulo";
			this.PanelTitulo.Size = new System.Drawing.Size(1003, 36);
			this.PanelTitulo.TabIndex = 259;
			// 
			// tBevel2
			// 
			this.tBevel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tBevel2.DotLength = 1;
			this.tBevel2.DottedSeparation = 1;
			this.tBevel2.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
			this.tBevel2.LineColor = System.Drawing.Color.Silver;
			this.tBevel2.LineType = fentaNix.TBevelLineType.SIMPLE;
			this.tBevel2.Location = new System.Drawing.Point(0, 35);
			this.tBevel2.Name = "tBevel2";
			this.tBevel2.Size = new System.Drawing.Size(1003, 1);
			this.tBevel2.TabIndex = 6;
			this.tBevel2.TabStop = false;
			this.tBevel2.Text = "tBevel2";
			// 
			// LabelTitulo
			// 
			this.LabelTitulo.AutoSize = true;
			this.LabelTitulo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.LabelTitulo.ForeColor = System.Drawing.Color.Black;
			this.LabelTitulo.Location = new System.Drawing.Point(9, 8);
			this.LabelTitulo.Name = "LabelTitulo";
			this.LabelTitulo.Size = new System.Drawing.Size(80, 20);
			this.LabelTitulo.TabIndex = 0;
			this.LabelTitulo.Text = "INFORMES";
			// 
			// ListView1
			// 
			this.ListView1.AlternateBackColor = System.Drawing.Color.FromArgb(245, 245, 255);
			this.ListView1.Alternate = true;
			this.ListView1.BackColor = System.Drawing.Color.White;
			tListViewerColumn1.Resizable = true;
			tListViewerColumn1.Text = "Informe";
			tListViewerColumn1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			tListViewerColumn1.Width = 400;
			this.ListView1.Columns = new fentaNix.TListViewColumn[] {
        tListViewerColumn1};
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
			this.ListView1.Location = new System.Drawing.Point(0, 67);
			this.ListView1.MultiSelect = false;
			this.ListView1.Name = "ListView1";
			this.ListView1.SelectedBackColor = System.Drawing.Color.SteelBlue;
			this.ListView1.SelectedForeColor = System.Drawing.Color.White;
			this.ListView1.Size = new System.Drawing.Size(1003, 455);
			this.ListView1.TabIndex = 260;
			this.ListView1.Text = "tListViewer1";
			this.ListView1.UnfocusedBackColor = System.Drawing.Color.Gray;
			this.ListView1.UnfocusedForeColor = System.Drawing.Color.White;
			this.ListView1.VerticalLinesDotted = true;
			this.ListView1.ShowVerticalLines = true;
			this.ListView1.OnSelectedIndexChanged += new System.Action(this.MostrarDetalles);
			this.ListView1.DoubleClick += new System.EventHandler(this.Imprimir_Click);
			// 
			// PanelComandos
			// 
			this.PanelComandos.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.PanelComandos.Controls.Add(this.LinkImprimir);
			this.PanelComandos.Controls.Add(this.tBevel4);
			this.PanelComandos.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelComandos.Location = new System.Drawing.Point(0, 36);
			this.PanelComandos.Name = "PanelComandos";
			this.PanelComandos.Size = new System.Drawing.Size(1003, 31);
			this.PanelComandos.TabIndex = 257;
			// 
			// LinkImprimir
			// 
			this.LinkImprimir.AutoSize = true;
			this.LinkImprimir.Cursor = System.Windows.Forms.Cursors.Hand;
			this.LinkImprimir.ForeColor = System.Drawing.Color.MediumBlue;
			this.LinkImprimir.Location = new System.Drawing.Point(9, 8);
			this.LinkImprimir.Menu = null;
			this.LinkImprimir.Name = "LinkImprimir";
			this.LinkImprimir.Size = new System.Drawing.Size(90, 15);
			this.LinkImprimir.TabIndex = 108;
			this.LinkImprimir.Tag = 0;
			this.LinkImprimir.Text = "Imprimir (Intro)";
			this.LinkImprimir.Click += new System.EventHandler(this.Imprimir_Click);
			// 
			// tBevel4
			// 
			this.tBevel4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tBevel4.DotLength = 1;
			this.tBevel4.DottedSeparation = 1;
			this.tBevel4.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
			this.tBevel4.LineColor = System.Drawing.Color.Silver;
			this.tBevel4.LineType = fentaNix.TBevelLineType.SIMPLE;
			this.tBevel4.Location = new System.Drawing.Point(0, 30);
			this.tBevel4.Name = "tBevel4";
			this.tBevel4.Size = new System.Drawing.Size(1003, 1);
			this.tBevel4.TabIndex = 212;
			this.tBevel4.TabStop = false;
			this.tBevel4.Text = "tBevel4";
			// 
			// TTablaInformes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
			this.Controls.Add(this.ListView1);
			this.Controls.Add(this.PanelComandos);
			this.Controls.Add(this.PanelTitulo);
			this.Name = "TTablaInformes";
			this.Size = new System.Drawing.Size(1003, 522);
			this.PanelTitulo.ResumeLayout(false);
			this.PanelTitulo.PerformLayout();
			this.PanelComandos.ResumeLayout(false);
			this.PanelComandos.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
