/*
 * Edits one line of a sales quote in a dialog and saves it. Construction loads either a blank line
 * bound to a quote or an existing line, then copies its values into the controls. After that, each
 * change to quantity, price, discount, tax or the "taxes included" box is written back into the
 * shared Linea object, which is recalculated and shown again. The AllowCalculate flag keeps those
 * change events from running while the form is being filled. Accepting validates the line, then
 * saves it and updates the quote header inside one transaction.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace fentaNix
{
	/// <summary>
	/// Editor for a single quote line. It keeps Linea in sync with the form and recalculates the
	/// amounts on each edit.
	/// </summary>
	internal class TEditorPresupuestoOutLinea : fentaNix.TEditorForm
	{
		/// <summary>
		/// Its meaning depends on Nuevo. For a new line it is the quote ID and becomes
		/// Linea.PresupuestoID; otherwise it is the line's own ID, passed to Linea.Select.
		/// </summary>
		private int ID;
		private bool Nuevo = true;
        private bool AllowCalculate = true;

        /// <summary>
        /// The single line object that the whole form works on: Actualizar fills or reloads it,
        /// Calculate writes the edits into it, and Execute saves it.
        /// </summary>
        private TPresupuestoOutLinea Linea = new TPresupuestoOutLinea();
	
		private System.ComponentModel.IContainer components;

		private fentaNix.TComboLabel EditArticulo;
		private fentaNix.TEdit EditCodigo;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private fentaNix.TEdit EditDescripcion;
		private fentaNix.TEdit EditCantidad;
		private fentaNix.TLabel tLabel4;
		private fentaNix.TEdit EditPrecio;
		private fentaNix.TLabel tLabel5;
		private fentaNix.TBoxLabel LabelImporteInicial;
		private fentaNix.TEdit EditDescuento;
		private fentaNix.TLabel tLabel7;
		private fentaNix.TComboBox ComboImpuesto;
		private fentaNix.TLabel tLabel12;
		private fentaNix.TLabel tLabel11;
		private fentaNix.TLabel tLabel13;
		private fentaNix.TLabel tLabel2;
		private fentaNix.TLabel tLabel17;
		private fentaNix.TBoxLabel LabelImporteTotal;
		private fentaNix.TBoxLabel LabelImporteRecargo;
		private fentaNix.TBoxLabel LabelImporteImpuesto;
		private fentaNix.TBoxLabel LabelBaseImponible;
		private fentaNix.TBoxLabel LabelImporteDescuento;
        private TBevel tBevel1;
        private TBevel tBevel3;
        private TBoxLabel labelPorcentajeDescuento1;
        private TCheckBox CheckImpuestosIncluidos;
        private TBoxLabel LabelPorcentajeRecargo;
        private TBoxLabel LabelPorcentajeImpuesto;
        private TLabel tLabel8;
        private Label label4;
        private Label label3;
        private Label label5;

		/// <summary>
		/// Init must run before SetParams, because Actualizar needs DefaultImpuesto and the tax
		/// list loaded by Init.
		/// </summary>
		public TEditorPresupuestoOutLinea(int id, bool nuevo)
		{
			InitializeComponent();
			Init();
			SetParams(id, nuevo);
		}

        /// <summary>
        /// Both are loaded once by Init. Only taxes of the default tax's Tipo are offered, so a
        /// line whose ImpuestoID is of another type has no matching entry in the combo.
        /// </summary>
        TImpuesto DefaultImpuesto = new TImpuesto();
        TImpuestoList Impuestos = new TImpuestoList();
		private void Init()
		{
            DefaultImpuesto = TCommands.GetDefaultImpuesto();
            Impuestos.SelectAllByTipo(DefaultImpuesto.Tipo);
            // The combo items are built from Impuestos in the list's own order, which is what lets
            // Calculate and Actualizar treat a combo index as a list position.
            ComboImpuesto.Items = Impuestos.GetStringArray();
        }
	
		/// <summary>
		/// Stores the target and loads it; the loaded values stay in the controls until the next
		/// Actualizar.
		/// </summary>
		private void SetParams(int id, bool nuevo)
		{
			ID = id;
			Nuevo = nuevo;
			Actualizar();
		}

		protected override void Actualizar()
		{
            TApp.SetWaitCursor();
            if (Nuevo)
			{
				this.Text = "Nueva linea";
				// A new line is reset first and then bound to the quote and given the default tax,
				// so its first calculation uses that tax.
				Linea.Init();
				Linea.PresupuestoID = ID;
                Linea.ImpuestoID = DefaultImpuesto.ID;
			}
			else
			{
				this.Text = "Modificar linea";
				Linea.Select(ID);
			}

            // The discount percentage from the quote header is applied to new and existing lines
            // alike, so every load picks up the header's current value.
            Linea.PorcentajeDescuento1 = new TPresupuestoOutCabecera(Linea.PresupuestoID).PorcentajeDescuento;
            // This computes the amounts before the controls are filled, because with
            // AllowCalculate off, the edits below can't trigger it.
            Linea.Calculate();

            // Setting the edit texts fires their TextChanged handlers, which call Calculate. With
            // the flag false, those events can't read half-filled edits back into Linea and
            // overwrite values just loaded.
            AllowCalculate = false;
            MostrarArticulo();
            EditDescripcion.Text = Linea.Descripcion;
            EditPrecio.Text = Linea.Precio.ToString();
            EditCantidad.Text = Linea.Cantidad.ToString();
            EditPrecio.Text = Linea.Precio.ToString();

            CheckImpuestosIncluidos.Checked = Linea.ImpuestosIncluidos;
            labelPorcentajeDescuento1.Text = fentaNix.TPorcentajeManager.AsPorcentajeString(Linea.PorcentajeDescuento1);
            EditDescuento.Text = Linea.PorcentajeDescuento2.ToString();

            // Converts the stored tax ID back to a combo position through the list.
            ComboImpuesto.SelectedIndex = Impuestos.GetIndex(Linea.ImpuestoID);
			MostrarCalculados();
            // Re-enabled only after every control is set, so the first real user edit recalculates
            // from the complete form.
            AllowCalculate = true;

            this.ActiveControl = EditCodigo;
            TApp.RestoreCursor();
		}
	
		/// <summary>
		/// Only reads from Linea and formats it: amounts as currency, rates as percentages. It
		/// never changes the line, so it can be called any number of times.
		/// </summary>
		private void MostrarCalculados()
		{
            LabelImporteInicial.Text = fentaNix.TMonedaManager.AsMonedaString(Linea.ImporteInicial);
            LabelImporteDescuento.Text = fentaNix.TMonedaManager.AsMonedaString(Linea.GetImporteDescuento());
            LabelBaseImponible.Text = fentaNix.TMonedaManager.AsMonedaString(Linea.BaseImponible);
            LabelPorcentajeImpuesto.Text = fentaNix.TPorcentajeManager.AsPorcentajeString(Linea.PorcentajeImpuesto);
            LabelImporteImpuesto.Text = fentaNix.TMonedaManager.AsMonedaString(Linea.ImporteImpuesto);

            LabelPorcentajeRecargo.Text = fentaNix.TPorcentajeManager.AsPorcentajeString(Linea.PorcentajeRecargo);
            LabelImporteRecargo.Text = fentaNix.TMonedaManager.AsMonedaString(Linea.ImporteRecargo);
            LabelImporteTotal.Text = fentaNix.TMonedaManager.AsMonedaString(Linea.ImporteTotal);
		}
	
		/// <summary>
		/// Shows the item's code and description as Linea holds them. It doesn't touch description
		/// or price.
		/// </summary>
		private void MostrarArticulo()
		{
            EditCodigo.Text = Linea.ArticuloCodigo;
			EditArticulo.Text = Linea.ArticuloDescripcion;
		}

		private void EditCodigo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				// Only Return starts a lookup; other keys are left to the edit.
				case Keys.Return:
                    string codigo = EditCodigo.ToString();
					SetFacturable(new TArticulo(codigo));
					break;
			}
		}

		private void EditArticuloClick(object sender, System.EventArgs e)
		{
            TArticulo articulo = TCommands.SelectFacturable();
            // A null result means the user picked nothing, and the current line is kept unchanged.
            if (articulo != null) SetFacturable(articulo);
		}
	
		private void SetFacturable(TArticulo f)
		{
			Linea.SetFacturable(f);

			MostrarArticulo();
			// Description and price are overwritten only when an item was actually found. Setting
			// EditPrecio fires TextChanged, which recalculates the amounts.
			if (Linea.ArticuloID != 0)
			{
				EditDescripcion.Text = Linea.ArticuloDescripcion;
				EditPrecio.Text = Linea.ArticuloPrecio.ToString();
			}
		}

        /// <summary>
        /// Adapts the EventHandler signature to Calculate. It is wired to the tax combo and the
        /// quantity, price and discount edits, while the checkbox calls Calculate directly.
        /// </summary>
        private void CalculateChanged(object sender, System.EventArgs e)
        {
            Calculate();
        }

		private void Calculate()
        {
            // Calculate returns early while Actualizar is filling the form.
            if (!AllowCalculate) return;

            // The combo index is used as a position in Impuestos, so the combo items and the list
            // must keep the same order.
            TImpuesto impuesto = Impuestos.GetItem(ComboImpuesto.SelectedIndex);

			Linea.SetImpuesto(impuesto);
            // Every input is read again on each call, so a change to any one control recomputes
            // from the state of the whole form.
            Linea.Cantidad = EditCantidad.ToDecimal();
            Linea.Precio = EditPrecio.ToDecimal();
            Linea.ImpuestosIncluidos = CheckImpuestosIncluidos.Checked;
            Linea.PorcentajeDescuento2 = EditDescuento.ToDecimal();
			Linea.Calculate();
			MostrarCalculados();
		}

		private bool ValidarDatos()
		{
            // The description is copied into Linea only here, since Calculate never reads it.
            // Quantity needs no copy because Calculate has already stored it.
            Linea.Descripcion = EditDescripcion.ToString();

			string errores = "";
			if (Linea.Descripcion == "")     errores += "Falta la descripción\n";
			
            // Only zero is rejected; the quantity edit allows negative numbers, and they pass this
            // check.
            if (Linea.Cantidad == 0) errores += "Falta la cantidad\n";

			if (errores != "") MessageBox.Show(errores, "Error de validación");
			// Returns true only when no validation message was collected. When there are messages,
			// they are all shown together in one box.
			return (errores == "");
		}

		protected override void Aceptar()
		{
            // The cursor is restored at the end whether validation fails, the save fails, or it
            // succeeds.
            TApp.SetWaitCursor();
            if (ValidarDatos())
			{
                // Execute runs inside one database transaction. An empty string means success, and
                // any other text is the error shown to the user. On error the dialog stays open so
                // the user can retry.
                string error = Linea.Database.ExecuteTransaction(new Action(Execute));
                if (error == "") DialogResult = DialogResult.OK;
				else             MessageBox.Show(error, "Error");
			}
            TApp.RestoreCursor();
		}

        /// <summary>
        /// The line is saved before the header is updated, so the header totals include this line.
        /// The change message is sent last, after both writes.
        /// </summary>
        private void Execute()
        {
            Linea.Save();
            new TPresupuestoOut(Linea.PresupuestoID).UpdateCabecera();
            TCommands.SendMessage(new TMessage(TMessageType.PresupuestoOutModificado, Linea.PresupuestoID));
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// The event hooks set here are what link the inputs to Calculate. The tab order runs code,
        /// item, description, quantity, price, taxes included, discount and tax.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorPresupuestoOutLinea));
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.LabelImporteTotal = new fentaNix.TBoxLabel();
            this.LabelImporteRecargo = new fentaNix.TBoxLabel();
            this.LabelImporteImpuesto = new fentaNix.TBoxLabel();
            this.LabelBaseImponible = new fentaNix.TBoxLabel();
            this.LabelImporteDescuento = new fentaNix.TBoxLabel();
            this.tLabel12 = new fentaNix.TLabel();
            this.ComboImpuesto = new fentaNix.TComboBox();
            this.tLabel7 = new fentaNix.TLabel();
            this.EditDescuento = new fentaNix.TEdit();
            this.LabelImporteInicial = new fentaNix.TBoxLabel();
            this.tLabel5 = new fentaNix.TLabel();
            this.EditPrecio = new fentaNix.TEdit();
            this.tLabel4 = new fentaNix.TLabel();
            this.EditCantidad = new fentaNix.TEdit();
            this.EditDescripcion = new fentaNix.TEdit();
            this.EditCodigo = new fentaNix.TEdit();
            this.EditArticulo = new fentaNix.TComboLabel();
            this.tLabel13 = new fentaNix.TLabel();
            this.tLabel2 = new fentaNix.TLabel();
            this.tLabel17 = new fentaNix.TLabel();
            this.tBevel1 = new fentaNix.TBevel();
            this.tBevel3 = new fentaNix.TBevel();
            this.labelPorcentajeDescuento1 = new fentaNix.TBoxLabel();
            this.CheckImpuestosIncluidos = new fentaNix.TCheckBox();
            this.LabelPorcentajeRecargo = new fentaNix.TBoxLabel();
            this.LabelPorcentajeImpuesto = new fentaNix.TBoxLabel();
            this.tLabel11 = new fentaNix.TLabel();
            this.tLabel8 = new fentaNix.TLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(317, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(398, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 442);
            this.BasePanel2.Size = new System.Drawing.Size(483, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.label5);
            this.BasePanel1.Controls.Add(this.label2);
            this.BasePanel1.Controls.Add(this.label1);
            this.BasePanel1.Controls.Add(this.LabelPorcentajeRecargo);
            this.BasePanel1.Controls.Add(this.LabelPorcentajeImpuesto);
            this.BasePanel1.Controls.Add(this.tLabel11);
            this.BasePanel1.Controls.Add(this.tLabel8);
            this.BasePanel1.Controls.Add(this.CheckImpuestosIncluidos);
            this.BasePanel1.Controls.Add(this.labelPorcentajeDescuento1);
            this.BasePanel1.Controls.Add(this.tBevel3);
            this.BasePanel1.Controls.Add(this.tBevel1);
            this.BasePanel1.Controls.Add(this.tLabel13);
            this.BasePanel1.Controls.Add(this.tLabel2);
            this.BasePanel1.Controls.Add(this.tLabel17);
            this.BasePanel1.Controls.Add(this.label4);
            this.BasePanel1.Controls.Add(this.label3);
            this.BasePanel1.Controls.Add(this.LabelImporteTotal);
            this.BasePanel1.Controls.Add(this.LabelImporteRecargo);
            this.BasePanel1.Controls.Add(this.LabelImporteImpuesto);
            this.BasePanel1.Controls.Add(this.LabelBaseImponible);
            this.BasePanel1.Controls.Add(this.LabelImporteDescuento);
            this.BasePanel1.Controls.Add(this.tLabel12);
            this.BasePanel1.Controls.Add(this.ComboImpuesto);
            this.BasePanel1.Controls.Add(this.tLabel7);
            this.BasePanel1.Controls.Add(this.EditDescuento);
            this.BasePanel1.Controls.Add(this.LabelImporteInicial);
            this.BasePanel1.Controls.Add(this.tLabel5);
            this.BasePanel1.Controls.Add(this.EditPrecio);
            this.BasePanel1.Controls.Add(this.tLabel4);
            this.BasePanel1.Controls.Add(this.EditCantidad);
            this.BasePanel1.Controls.Add(this.EditDescripcion);
            this.BasePanel1.Controls.Add(this.EditCodigo);
            this.BasePanel1.Controls.Add(this.EditArticulo);
            this.BasePanel1.Size = new System.Drawing.Size(483, 442);
            this.BasePanel1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(9, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(285, 15);
            this.label4.TabIndex = 111;
            this.label4.Text = "Datos que se mostrarán en la linea de presupuesto";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(9, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 15);
            this.label3.TabIndex = 110;
            this.label3.Text = "Buscar elemento por:";
            // 
            // LabelImporteTotal
            // 
            this.LabelImporteTotal.BackColor = System.Drawing.Color.LightYellow;
            this.LabelImporteTotal.BorderColor = System.Drawing.Color.Silver;
            this.LabelImporteTotal.BorderDotSeparation = 1;
            this.LabelImporteTotal.BorderDotted = false;
            this.LabelImporteTotal.BorderVisible = true;
            this.LabelImporteTotal.Comment = "";
            this.LabelImporteTotal.CommentBold = true;
            this.LabelImporteTotal.CommentColor = System.Drawing.Color.Black;
            this.LabelImporteTotal.CommentItalic = false;
            this.LabelImporteTotal.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelImporteTotal.Location = new System.Drawing.Point(339, 403);
            this.LabelImporteTotal.Name = "LabelImporteTotal";
            this.LabelImporteTotal.Size = new System.Drawing.Size(134, 24);
            this.LabelImporteTotal.TabIndex = 107;
            this.LabelImporteTotal.TabStop = false;
            this.LabelImporteTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelImporteRecargo
            // 
            this.LabelImporteRecargo.BackColor = System.Drawing.Color.LightYellow;
            this.LabelImporteRecargo.BorderColor = System.Drawing.Color.Silver;
            this.LabelImporteRecargo.BorderDotSeparation = 1;
            this.LabelImporteRecargo.BorderDotted = false;
            this.LabelImporteRecargo.BorderVisible = true;
            this.LabelImporteRecargo.Comment = "";
            this.LabelImporteRecargo.CommentBold = true;
            this.LabelImporteRecargo.CommentColor = System.Drawing.Color.Black;
            this.LabelImporteRecargo.CommentItalic = false;
            this.LabelImporteRecargo.Location = new System.Drawing.Point(339, 376);
            this.LabelImporteRecargo.Name = "LabelImporteRecargo";
            this.LabelImporteRecargo.Size = new System.Drawing.Size(134, 24);
            this.LabelImporteRecargo.TabIndex = 106;
            this.LabelImporteRecargo.TabStop = false;
            this.LabelImporteRecargo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelImporteImpuesto
            // 
            this.LabelImporteImpuesto.BackColor = System.Drawing.Color.LightYellow;
            this.LabelImporteImpuesto.BorderColor = System.Drawing.Color.Silver;
            this.LabelImporteImpuesto.BorderDotSeparation = 1;
            this.LabelImporteImpuesto.BorderDotted = false;
            this.LabelImporteImpuesto.BorderVisible = true;
            this.LabelImporteImpuesto.Comment = "";
            this.LabelImporteImpuesto.CommentBold = true;
            this.LabelImporteImpuesto.CommentColor = System.Drawing.Color.Black;
            this.LabelImporteImpuesto.CommentItalic = false;
            this.LabelImporteImpuesto.Location = new System.Drawing.Point(339, 349);
            this.LabelImporteImpuesto.Name = "LabelImporteImpuesto";
            this.LabelImporteImpuesto.Size = new System.Drawing.Size(134, 24);
            this.LabelImporteImpuesto.TabIndex = 105;
            this.LabelImporteImpuesto.TabStop = false;
            this.LabelImporteImpuesto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelBaseImponible
            // 
            this.LabelBaseImponible.BackColor = System.Drawing.Color.LightYellow;
            this.LabelBaseImponible.BorderColor = System.Drawing.Color.Silver;
            this.LabelBaseImponible.BorderDotSeparation = 1;
            this.LabelBaseImponible.BorderDotted = false;
            this.LabelBaseImponible.BorderVisible = true;
            this.LabelBaseImponible.Comment = "";
            this.LabelBaseImponible.CommentBold = true;
            this.LabelBaseImponible.CommentColor = System.Drawing.Color.Black;
            this.LabelBaseImponible.CommentItalic = false;
            this.LabelBaseImponible.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelBaseImponible.Location = new System.Drawing.Point(339, 295);
            this.LabelBaseImponible.Name = "LabelBaseImponible";
            this.LabelBaseImponible.Size = new System.Drawing.Size(134, 24);
            this.LabelBaseImponible.TabIndex = 104;
            this.LabelBaseImponible.TabStop = false;
            this.LabelBaseImponible.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LabelImporteDescuento
            // 
            this.LabelImporteDescuento.BackColor = System.Drawing.Color.LightYellow;
            this.LabelImporteDescuento.BorderColor = System.Drawing.Color.Silver;
            this.LabelImporteDescuento.BorderDotSeparation = 1;
            this.LabelImporteDescuento.BorderDotted = false;
            this.LabelImporteDescuento.BorderVisible = true;
            this.LabelImporteDescuento.Comment = "";
            this.LabelImporteDescuento.CommentBold = true;
            this.LabelImporteDescuento.CommentColor = System.Drawing.Color.Black;
            this.LabelImporteDescuento.CommentItalic = false;
            this.LabelImporteDescuento.Location = new System.Drawing.Point(339, 268);
            this.LabelImporteDescuento.Name = "LabelImporteDescuento";
            this.LabelImporteDescuento.Size = new System.Drawing.Size(134, 24);
            this.LabelImporteDescuento.TabIndex = 103;
            this.LabelImporteDescuento.TabStop = false;
            this.LabelImporteDescuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tLabel12
            // 
            this.tLabel12.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel12.Location = new System.Drawing.Point(12, 322);
            this.tLabel12.Name = "tLabel12";
            this.tLabel12.Size = new System.Drawing.Size(164, 24);
            this.tLabel12.TabIndex = 95;
            this.tLabel12.TabStop = false;
            this.tLabel12.Text = "Impuesto";
            // 
            // ComboImpuesto
            // 
            this.ComboImpuesto.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.ComboImpuesto.AllowDeleteKey = false;
            this.ComboImpuesto.BackColor = System.Drawing.Color.White;
            this.ComboImpuesto.BorderColor = System.Drawing.Color.Silver;
            this.ComboImpuesto.Comment = "";
            this.ComboImpuesto.CommentBold = true;
            this.ComboImpuesto.CommentForeColor = System.Drawing.Color.Black;
            this.ComboImpuesto.CommentItalic = false;
            this.ComboImpuesto.CommentWidth = ((ushort)(0));
            this.ComboImpuesto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ComboImpuesto.ForeColor = System.Drawing.Color.Black;
            this.ComboImpuesto.Image = ((System.Drawing.Bitmap)(resources.GetObject("ComboImpuesto.Image")));
            this.ComboImpuesto.Items = new string[0];
            this.ComboImpuesto.Location = new System.Drawing.Point(182, 322);
            this.ComboImpuesto.Name = "ComboImpuesto";
            this.ComboImpuesto.NullColor = System.Drawing.Color.Gray;
            this.ComboImpuesto.NullText = "Seleccione un elemento";
            this.ComboImpuesto.SelectedIndex = -1;
            this.ComboImpuesto.Size = new System.Drawing.Size(291, 24);
            this.ComboImpuesto.TabIndex = 7;
            this.ComboImpuesto.Text = "Seleccione un elemento";
            this.ComboImpuesto.SelectedIndexChanged += new System.EventHandler(this.CalculateChanged);
            // 
            // tLabel7
            // 
            this.tLabel7.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel7.Location = new System.Drawing.Point(12, 268);
            this.tLabel7.Name = "tLabel7";
            this.tLabel7.Size = new System.Drawing.Size(164, 24);
            this.tLabel7.TabIndex = 92;
            this.tLabel7.TabStop = false;
            this.tLabel7.Text = "Descuentos";
            // 
            // EditDescuento
            // 
            this.EditDescuento.BackColor = System.Drawing.Color.White;
            this.EditDescuento.BorderColor = System.Drawing.Color.Silver;
            this.EditDescuento.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditDescuento.Comment = "";
            this.EditDescuento.CommentBold = true;
            this.EditDescuento.CommentColor = System.Drawing.Color.Black;
            this.EditDescuento.CommentItalic = false;
            this.EditDescuento.CommentWidth = ((ushort)(0));
            this.EditDescuento.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditDescuento.DataType = fentaNix.TEdit.TDataType.Decimal;
            this.EditDescuento.Decimals = ((short)(2));
            this.EditDescuento.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditDescuento.ForeColor = System.Drawing.Color.Black;
            this.EditDescuento.Location = new System.Drawing.Point(259, 268);
            this.EditDescuento.MaxLength = 30;
            this.EditDescuento.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditDescuento.Multiline = false;
            this.EditDescuento.Name = "EditDescuento";
            this.EditDescuento.PermitirNegativos = true;
            this.EditDescuento.ReadOnly = false;
            this.EditDescuento.Size = new System.Drawing.Size(74, 24);
            this.EditDescuento.TabIndex = 6;
            this.EditDescuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditDescuento.UseDecimalSeparator = true;
            this.EditDescuento.UseSystemPasswordChar = false;
            this.EditDescuento.TextChanged += new System.EventHandler(this.CalculateChanged);
            // 
            // LabelImporteInicial
            // 
            this.LabelImporteInicial.BackColor = System.Drawing.Color.LightYellow;
            this.LabelImporteInicial.BorderColor = System.Drawing.Color.Silver;
            this.LabelImporteInicial.BorderDotSeparation = 1;
            this.LabelImporteInicial.BorderDotted = false;
            this.LabelImporteInicial.BorderVisible = true;
            this.LabelImporteInicial.Comment = "";
            this.LabelImporteInicial.CommentBold = true;
            this.LabelImporteInicial.CommentColor = System.Drawing.Color.Black;
            this.LabelImporteInicial.CommentItalic = false;
            this.LabelImporteInicial.Location = new System.Drawing.Point(339, 241);
            this.LabelImporteInicial.Name = "LabelImporteInicial";
            this.LabelImporteInicial.Size = new System.Drawing.Size(134, 24);
            this.LabelImporteInicial.TabIndex = 91;
            this.LabelImporteInicial.TabStop = false;
            this.LabelImporteInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tLabel5
            // 
            this.tLabel5.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel5.Location = new System.Drawing.Point(12, 187);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Size = new System.Drawing.Size(321, 24);
            this.tLabel5.TabIndex = 90;
            this.tLabel5.TabStop = false;
            this.tLabel5.Text = "Precio";
            // 
            // EditPrecio
            // 
            this.EditPrecio.BackColor = System.Drawing.Color.White;
            this.EditPrecio.BorderColor = System.Drawing.Color.Silver;
            this.EditPrecio.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditPrecio.Comment = "";
            this.EditPrecio.CommentBold = true;
            this.EditPrecio.CommentColor = System.Drawing.Color.Black;
            this.EditPrecio.CommentItalic = false;
            this.EditPrecio.CommentWidth = ((ushort)(0));
            this.EditPrecio.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditPrecio.DataType = fentaNix.TEdit.TDataType.Decimal;
            this.EditPrecio.Decimals = ((short)(2));
            this.EditPrecio.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditPrecio.ForeColor = System.Drawing.Color.Black;
            this.EditPrecio.Location = new System.Drawing.Point(339, 187);
            this.EditPrecio.MaxLength = 30;
            this.EditPrecio.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditPrecio.Multiline = false;
            this.EditPrecio.Name = "EditPrecio";
            this.EditPrecio.PermitirNegativos = true;
            this.EditPrecio.ReadOnly = false;
            this.EditPrecio.Size = new System.Drawing.Size(134, 24);
            this.EditPrecio.TabIndex = 4;
            this.EditPrecio.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditPrecio.UseDecimalSeparator = true;
            this.EditPrecio.UseSystemPasswordChar = false;
            this.EditPrecio.TextChanged += new System.EventHandler(this.CalculateChanged);
            // 
            // tLabel4
            // 
            this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel4.Location = new System.Drawing.Point(12, 160);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(321, 24);
            this.tLabel4.TabIndex = 89;
            this.tLabel4.TabStop = false;
            this.tLabel4.Text = "Cantidad";
            // 
            // EditCantidad
            // 
            this.EditCantidad.BackColor = System.Drawing.Color.White;
            this.EditCantidad.BorderColor = System.Drawing.Color.Silver;
            this.EditCantidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditCantidad.Comment = "";
            this.EditCantidad.CommentBold = true;
            this.EditCantidad.CommentColor = System.Drawing.Color.Black;
            this.EditCantidad.CommentItalic = false;
            this.EditCantidad.CommentWidth = ((ushort)(0));
            this.EditCantidad.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditCantidad.DataType = fentaNix.TEdit.TDataType.Decimal;
            this.EditCantidad.Decimals = ((short)(2));
            this.EditCantidad.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditCantidad.ForeColor = System.Drawing.Color.Black;
            this.EditCantidad.Location = new System.Drawing.Point(339, 160);
            this.EditCantidad.MaxLength = 30;
            this.EditCantidad.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditCantidad.Multiline = false;
            this.EditCantidad.Name = "EditCantidad";
            this.EditCantidad.PermitirNegativos = true;
            this.EditCantidad.ReadOnly = false;
            this.EditCantidad.Size = new System.Drawing.Size(134, 24);
            this.EditCantidad.TabIndex = 3;
            this.EditCantidad.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditCantidad.UseDecimalSeparator = true;
            this.EditCantidad.UseSystemPasswordChar = false;
            this.EditCantidad.TextChanged += new System.EventHandler(this.CalculateChanged);
            // 
            // EditDescripcion
            // 
            this.EditDescripcion.BackColor = System.Drawing.Color.White;
            this.EditDescripcion.BorderColor = System.Drawing.Color.Silver;
            this.EditDescripcion.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditDescripcion.Comment = "";
            this.EditDescripcion.CommentBold = true;
            this.EditDescripcion.CommentColor = System.Drawing.Color.Black;
            this.EditDescripcion.CommentItalic = false;
            this.EditDescripcion.CommentWidth = ((ushort)(0));
            this.EditDescripcion.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditDescripcion.DataType = fentaNix.TEdit.TDataType.String;
            this.EditDescripcion.Decimals = ((short)(0));
            this.EditDescripcion.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditDescripcion.ForeColor = System.Drawing.Color.Black;
            this.EditDescripcion.Location = new System.Drawing.Point(12, 133);
            this.EditDescripcion.MaxLength = 100;
            this.EditDescripcion.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditDescripcion.Multiline = false;
            this.EditDescripcion.Name = "EditDescripcion";
            this.EditDescripcion.PermitirNegativos = true;
            this.EditDescripcion.ReadOnly = false;
            this.EditDescripcion.Size = new System.Drawing.Size(461, 24);
            this.EditDescripcion.TabIndex = 2;
            this.EditDescripcion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditDescripcion.UseDecimalSeparator = true;
            this.EditDescripcion.UseSystemPasswordChar = false;
            // 
            // EditCodigo
            // 
            this.EditCodigo.BackColor = System.Drawing.Color.White;
            this.EditCodigo.BorderColor = System.Drawing.Color.Silver;
            this.EditCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditCodigo.Comment = "";
            this.EditCodigo.CommentBold = true;
            this.EditCodigo.CommentColor = System.Drawing.Color.Black;
            this.EditCodigo.CommentItalic = false;
            this.EditCodigo.CommentWidth = ((ushort)(0));
            this.EditCodigo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditCodigo.DataType = fentaNix.TEdit.TDataType.String;
            this.EditCodigo.Decimals = ((short)(0));
            this.EditCodigo.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditCodigo.ForeColor = System.Drawing.Color.Black;
            this.EditCodigo.Location = new System.Drawing.Point(12, 56);
            this.EditCodigo.MaxLength = 30;
            this.EditCodigo.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditCodigo.Multiline = false;
            this.EditCodigo.Name = "EditCodigo";
            this.EditCodigo.PermitirNegativos = true;
            this.EditCodigo.ReadOnly = false;
            this.EditCodigo.Size = new System.Drawing.Size(104, 24);
            this.EditCodigo.TabIndex = 0;
            this.EditCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditCodigo.UseDecimalSeparator = true;
            this.EditCodigo.UseSystemPasswordChar = false;
            this.EditCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EditCodigo_KeyDown);
            // 
            // EditArticulo
            // 
            this.EditArticulo.BackColor = System.Drawing.Color.White;
            this.EditArticulo.BorderColor = System.Drawing.Color.Silver;
            this.EditArticulo.BorderVisible = true;
            this.EditArticulo.Comment = "";
            this.EditArticulo.CommentBold = true;
            this.EditArticulo.CommentColor = System.Drawing.Color.Black;
            this.EditArticulo.CommentItalic = false;
            this.EditArticulo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.EditArticulo.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditArticulo.Image = ((System.Drawing.Bitmap)(resources.GetObject("EditArticulo.Image")));
            this.EditArticulo.Location = new System.Drawing.Point(122, 56);
            this.EditArticulo.Name = "EditArticulo";
            this.EditArticulo.Size = new System.Drawing.Size(351, 24);
            this.EditArticulo.TabIndex = 1;
            this.EditArticulo.Click += new System.EventHandler(this.EditArticuloClick);
            // 
            // tLabel13
            // 
            this.tLabel13.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel13.Location = new System.Drawing.Point(12, 241);
            this.tLabel13.Name = "tLabel13";
            this.tLabel13.Size = new System.Drawing.Size(321, 24);
            this.tLabel13.TabIndex = 116;
            this.tLabel13.TabStop = false;
            this.tLabel13.Text = "Importe";
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(12, 403);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(321, 24);
            this.tLabel2.TabIndex = 115;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Total";
            // 
            // tLabel17
            // 
            this.tLabel17.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel17.Location = new System.Drawing.Point(12, 295);
            this.tLabel17.Name = "tLabel17";
            this.tLabel17.Size = new System.Drawing.Size(321, 24);
            this.tLabel17.TabIndex = 112;
            this.tLabel17.TabStop = false;
            this.tLabel17.Text = "B. imponible";
            // 
            // tBevel1
            // 
            this.tBevel1.DotLength = 1;
            this.tBevel1.DottedSeparation = 1;
            this.tBevel1.LineAlign = fentaNix.TBevelLineAlign.TOP;
            this.tBevel1.LineColor = System.Drawing.Color.Silver;
            this.tBevel1.LineType = fentaNix.TBevelLineType.SIMPLE;
            this.tBevel1.Location = new System.Drawing.Point(12, 34);
            this.tBevel1.Name = "tBevel1";
            this.tBevel1.Size = new System.Drawing.Size(461, 1);
            this.tBevel1.TabIndex = 119;
            this.tBevel1.TabStop = false;
            this.tBevel1.Text = "tBevel1";
            // 
            // tBevel3
            // 
            this.tBevel3.DotLength = 1;
            this.tBevel3.DottedSeparation = 1;
            this.tBevel3.LineAlign = fentaNix.TBevelLineAlign.TOP;
            this.tBevel3.LineColor = System.Drawing.Color.Silver;
            this.tBevel3.LineType = fentaNix.TBevelLineType.SIMPLE;
            this.tBevel3.Location = new System.Drawing.Point(12, 111);
            this.tBevel3.Name = "tBevel3";
            this.tBevel3.Size = new System.Drawing.Size(461, 1);
            this.tBevel3.TabIndex = 120;
            this.tBevel3.TabStop = false;
            this.tBevel3.Text = "tBevel3";
            // 
            // labelPorcentajeDescuento1
            // 
            this.labelPorcentajeDescuento1.BackColor = System.Drawing.Color.LightYellow;
            this.labelPorcentajeDescuento1.BorderColor = System.Drawing.Color.Silver;
            this.labelPorcentajeDescuento1.BorderDotSeparation = 1;
            this.labelPorcentajeDescuento1.BorderDotted = false;
            this.labelPorcentajeDescuento1.BorderVisible = true;
            this.labelPorcentajeDescuento1.Comment = "";
            this.labelPorcentajeDescuento1.CommentBold = true;
            this.labelPorcentajeDescuento1.CommentColor = System.Drawing.Color.Black;
            this.labelPorcentajeDescuento1.CommentItalic = false;
            this.labelPorcentajeDescuento1.Location = new System.Drawing.Point(182, 268);
            this.labelPorcentajeDescuento1.Name = "labelPorcentajeDescuento1";
            this.labelPorcentajeDescuento1.Size = new System.Drawing.Size(74, 24);
            this.labelPorcentajeDescuento1.TabIndex = 121;
            this.labelPorcentajeDescuento1.TabStop = false;
            this.labelPorcentajeDescuento1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // CheckImpuestosIncluidos
            // 
            this.CheckImpuestosIncluidos.BorderColor = System.Drawing.Color.Silver;
            this.CheckImpuestosIncluidos.Checked = false;
            this.CheckImpuestosIncluidos.CommentBold = true;
            this.CheckImpuestosIncluidos.CommentItalic = false;
            this.CheckImpuestosIncluidos.FalseColor = System.Drawing.Color.Black;
            this.CheckImpuestosIncluidos.FalseText = "No";
            this.CheckImpuestosIncluidos.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CheckImpuestosIncluidos.ForeColor = System.Drawing.Color.Black;
            this.CheckImpuestosIncluidos.Location = new System.Drawing.Point(339, 214);
            this.CheckImpuestosIncluidos.Name = "CheckImpuestosIncluidos";
            this.CheckImpuestosIncluidos.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(200)))));
            this.CheckImpuestosIncluidos.Size = new System.Drawing.Size(134, 24);
            this.CheckImpuestosIncluidos.TabIndex = 5;
            this.CheckImpuestosIncluidos.Tag = "1";
            this.CheckImpuestosIncluidos.Text = "Impuestos incluidos";
            this.CheckImpuestosIncluidos.TrueColor = System.Drawing.Color.Black;
            this.CheckImpuestosIncluidos.TrueText = "Si";
            this.CheckImpuestosIncluidos.OnCheckedChanged += new System.Action(this.Calculate);
            // 
            // LabelPorcentajeRecargo
            // 
            this.LabelPorcentajeRecargo.BackColor = System.Drawing.Color.LightYellow;
            this.LabelPorcentajeRecargo.BorderColor = System.Drawing.Color.Silver;
            this.LabelPorcentajeRecargo.BorderDotSeparation = 1;
            this.LabelPorcentajeRecargo.BorderDotted = false;
            this.LabelPorcentajeRecargo.BorderVisible = true;
            this.LabelPorcentajeRecargo.Comment = "";
            this.LabelPorcentajeRecargo.CommentBold = false;
            this.LabelPorcentajeRecargo.CommentColor = System.Drawing.Color.Gray;
            this.LabelPorcentajeRecargo.CommentItalic = false;
            this.LabelPorcentajeRecargo.Location = new System.Drawing.Point(182, 376);
            this.LabelPorcentajeRecargo.Name = "LabelPorcentajeRecargo";
            this.LabelPorcentajeRecargo.Size = new System.Drawing.Size(151, 24);
            this.LabelPorcentajeRecargo.TabIndex = 125;
            this.LabelPorcentajeRecargo.TabStop = false;
            this.LabelPorcentajeRecargo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // LabelPorcentajeImpuesto
            // 
            this.LabelPorcentajeImpuesto.BackColor = System.Drawing.Color.LightYellow;
            this.LabelPorcentajeImpuesto.BorderColor = System.Drawing.Color.Silver;
            this.LabelPorcentajeImpuesto.BorderDotSeparation = 1;
            this.LabelPorcentajeImpuesto.BorderDotted = false;
            this.LabelPorcentajeImpuesto.BorderVisible = true;
            this.LabelPorcentajeImpuesto.Comment = "";
            this.LabelPorcentajeImpuesto.CommentBold = false;
            this.LabelPorcentajeImpuesto.CommentColor = System.Drawing.Color.Gray;
            this.LabelPorcentajeImpuesto.CommentItalic = false;
            this.LabelPorcentajeImpuesto.Location = new System.Drawing.Point(182, 349);
            this.LabelPorcentajeImpuesto.Name = "LabelPorcentajeImpuesto";
            this.LabelPorcentajeImpuesto.Size = new System.Drawing.Size(151, 24);
            this.LabelPorcentajeImpuesto.TabIndex = 124;
            this.LabelPorcentajeImpuesto.TabStop = false;
            this.LabelPorcentajeImpuesto.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel11
            // 
            this.tLabel11.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel11.Location = new System.Drawing.Point(12, 376);
            this.tLabel11.Name = "tLabel11";
            this.tLabel11.Size = new System.Drawing.Size(164, 24);
            this.tLabel11.TabIndex = 123;
            this.tLabel11.TabStop = false;
            this.tLabel11.Text = "Importe recargo";
            // 
            // tLabel8
            // 
            this.tLabel8.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel8.Location = new System.Drawing.Point(12, 349);
            this.tLabel8.Name = "tLabel8";
            this.tLabel8.Size = new System.Drawing.Size(164, 24);
            this.tLabel8.TabIndex = 122;
            this.tLabel8.TabStop = false;
            this.tLabel8.Text = "Importe impuesto";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 115);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 15);
            this.label1.TabIndex = 126;
            this.label1.Text = "Descripción";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(119, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 15);
            this.label5.TabIndex = 128;
            this.label5.Text = "Descripción";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 15);
            this.label2.TabIndex = 127;
            this.label2.Text = "Código";
            // 
            // TEditorPresupuestoOutLinea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 490);
            this.Name = "TEditorPresupuestoOutLinea";
            this.Text = "Editor de linea de presupuesto";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            this.ResumeLayout(false);

        }
	}
}
