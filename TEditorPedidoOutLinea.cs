/*
 * Edits one outgoing order line in a modal form. Construction loads the tax list, then either
 * starts a new line for order ID or loads the stored line. Every change to quantity, price, second
 * discount, tax or the tax-included check copies the inputs back into Linea, recalculates it and
 * refreshes the amount labels. An article can be picked by typing its code and pressing Enter or
 * from a picker; either way the description and price are filled in from it. Aceptar validates the
 * line, then saves it, refreshes the order header and broadcasts a change message inside one
 * transaction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    //---------------------------------------------------------------------------
    internal class TEditorPedidoOutLinea : TEditorForm
    {
        //---------------------------------------------------------------------------
        private int ID;
        /// <summary>
        /// Gate checked by Calculate. Actualizar clears it while it fills the controls, and every
        /// control event is ignored while it is false.
        /// </summary>
        private bool AllowCalculate = true;

        /// <summary>
        /// Chooses in Actualizar between starting a fresh line and loading a stored one, and so
        /// decides what ID means.
        /// </summary>
        private bool Nuevo = true;
        /// <summary>
        /// The line being edited. The controls write into it, Calculate derives its amounts, and
        /// Aceptar saves it.
        /// </summary>
        private TPedidoOutLinea Linea = new TPedidoOutLinea();
        /// <summary>
        /// Replaced in Init. Its Tipo filters the tax list, and its ID is the tax given to a new
        /// line.
        /// </summary>
        private TImpuesto DefaultImpuesto = new TImpuesto();
        /// <summary>
        /// Holds the same order as the combo's items, so a combo index can be used directly as a
        /// list index in both directions.
        /// </summary>
        private TImpuestoList Impuestos = new TImpuestoList();
        //---------------------------------------------------------------------------
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private TBoxLabel LabelImporteTotal;
        private TBoxLabel LabelImporteRecargo;
        private TBoxLabel LabelImporteImpuesto;
        private TBoxLabel LabelBaseImponible;
        private TBoxLabel LabelImporteDescuento;
        private TLabel tLabel12;
        private TComboBox ComboImpuesto;
        private TLabel tLabel7;
        private TEdit EditDescuento;
        private TBoxLabel LabelImporteInicial;
        private TLabel tLabel5;
        private TEdit EditPrecio;
        private TLabel tLabel4;
        private TEdit EditCantidad;
        private TEdit EditDescripcion;
        private TEdit EditCodigo;
        private TComboLabel EditArticulo;
        private TLabel tLabel13;
        private TLabel tLabel2;
        private TLabel tLabel17;
        private TBevel tBevel3;
        private TBevel tBevel1;
        private TBoxLabel LabelPorcentajeDescuento1;
        private TCheckBox CheckImpuestosIncluidos;
        private TBoxLabel LabelPorcentajeRecargo;
        private TBoxLabel LabelPorcentajeImpuesto;
        private TLabel tLabel11;
        private TLabel tLabel8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;

        //---------------------------------------------------------------------------
        public TEditorPedidoOutLinea(int id, bool nuevo)
        {
            // Must run first, because Init writes ComboImpuesto.Items and Actualizar fills the
            // controls this creates.
            InitializeComponent();
            
            // Init must come before SetParams, because Actualizar maps the line's ImpuestoID to a
            // combo index through the Impuestos list that Init fills.
            Init();
            SetParams(id, nuevo);
        }

        //---------------------------------------------------------------------------
        private void Init()
        {
            DefaultImpuesto = TCommands.GetDefaultImpuesto();
            // Only taxes of the same type as the default are listed, so the combo offers just that
            // type.
            Impuestos.SelectAllByTipo(DefaultImpuesto.Tipo);
            ComboImpuesto.Items = Impuestos.GetStringArray();
        }
       
        //---------------------------------------------------------------------------
        private void SetParams(int id, bool nuevo)
        {
            ID = id;
            Nuevo = nuevo;
            // All of the loading and display happens here, so fields set after this call would not
            // be reflected in the controls.
            Actualizar();
        }

        //---------------------------------------------------------------------------
        protected override void Actualizar()
        {
            // Paired with RestoreCursor at the end of this method.
            TApp.SetWaitCursor();
            
            // A new line starts from cleared values, belongs to order ID and takes the default
            // tax. Otherwise ID is the line's own key and the line is loaded from storage.
            if (Nuevo)
            {
                this.Text = "Nueva linea";
                Linea.Init();
                Linea.PedidoID = ID;
                Linea.ImpuestoID = DefaultImpuesto.ID;
            }
            else
            {
                this.Text = "Modificar linea";
                Linea.Select(ID);
            }

            // The first discount is always taken from the order header, even for an existing line,
            // so a line being edited picks up the header's current percentage rather than the one
            // it was saved with.
            Linea.PorcentajeDescuento1 = new TPedidoOutCabecera(Linea.PedidoID).PorcentajeDescuento;
            // Computes the derived amounts from the stored inputs plus the header discount.
            // MostrarCalculados below shows these figures because Calculate is gated off while the
            // controls are filled.
            Linea.Calculate();

            // Every assignment below fires TextChanged, SelectedIndexChanged or OnCheckedChanged,
            // which all end in Calculate. With this flag cleared those calls do nothing, so the
            // half-filled controls are not read back into Linea while the stored values are being
            // loaded.
            AllowCalculate = false;

            // Puts the article's description into the lookup control. It is separate from the
            // editable description.
            MostrarFacturable();
            EditDescripcion.Text = Linea.Descripcion;
            EditPrecio.Text = Linea.Precio.ToString();
            EditCantidad.Text = Linea.Cantidad.ToString();
            EditPrecio.Text = Linea.Precio.ToString();
            CheckImpuestosIncluidos.Checked = Linea.ImpuestosIncluidos;
            // The header discount is only displayed in a label; only the second discount can be
            // edited.
            LabelPorcentajeDescuento1.Text = TPorcentajeManager.AsPorcentajeString(Linea.PorcentajeDescuento1);
            EditDescuento.Text = Linea.PorcentajeDescuento2.ToString();
            // The stored ImpuestoID is looked up in the list loaded in Init to find its combo
            // position.
            ComboImpuesto.SelectedIndex = Impuestos.GetIndex(Linea.ImpuestoID);
            // Shows the amounts from the Linea.Calculate call above, not from anything read back
            // from the controls.
            MostrarCalculados();

            // Turned back on only after every control holds the stored values, so the first user
            // edit recalculates from a complete set of inputs.
            AllowCalculate = true;
            // Focus starts in the code field, ready for a lookup with Enter.
            this.ActiveControl = EditCodigo;

            TApp.RestoreCursor();
        }

        //---------------------------------------------------------------------------
        private void MostrarCalculados()
        {
            // Only formats values already computed on Linea; it reads no control. It must
            // therefore follow Linea.Calculate to show current figures.
            LabelImporteInicial.Text = TMonedaManager.AsMonedaString(Linea.ImporteInicial);
            LabelImporteDescuento.Text = TMonedaManager.AsMonedaString(Linea.GetImporteDescuento());
            LabelBaseImponible.Text = TMonedaManager.AsMonedaString(Linea.BaseImponible);
            LabelPorcentajeImpuesto.Text = TPorcentajeManager.AsPorcentajeString(Linea.PorcentajeImpuesto);
            LabelImporteImpuesto.Text = TMonedaManager.AsMonedaString(Linea.ImporteImpuesto);
            LabelPorcentajeRecargo.Text = TPorcentajeManager.AsPorcentajeString(Linea.PorcentajeRecargo);
            LabelImporteRecargo.Text = TMonedaManager.AsMonedaString(Linea.ImporteRecargo);
            LabelImporteTotal.Text = TMonedaManager.AsMonedaString(Linea.ImporteTotal);           
        }

        //-------------------------------------------------------------------------
        private void MostrarFacturable()
        {
            // Shows the article currently stored on the line, or whatever Linea reports when no
            // article resolved.
            EditArticulo.Text = Linea.ArticuloDescripcion;
        }

        //-------------------------------------------------------------------------
        private void SetDescripcion()
        {
            // Overwriting the price field fires its TextChanged handler, so the amounts are
            // recalculated with the article's price.
            EditDescripcion.Text = Linea.ArticuloDescripcion;
            // When AllowCalculate is true, this assignment triggers the recalculation through the
            // price field's TextChanged handler.
            EditPrecio.Text = Linea.ArticuloPrecio.ToString();
        }

        //-------------------------------------------------------------------------
        private void EditCodigoKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only Enter is acted on; every other key is left to the field's normal handling.
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    string codigo = EditCodigo.ToString();
                    // Whether the typed code matched an article is decided in SetArticulo from the
                    // resulting ArticuloID.
                    SetArticulo(new TArticulo(codigo));
                    break;
            }
        }

        //-------------------------------------------------------------------------
        private void EditArticuloClick(object sender, System.EventArgs e)
        {
            TArticulo f = TCommands.SelectFacturable();
            // A null result means nothing was chosen, and the line is left unchanged.
            if (f != null)
            {
                SetArticulo(f);
            }
        }

        //-------------------------------------------------------------------------
        private void SetArticulo(TArticulo f)
        {
            // Linea takes the article even when it does not resolve. The lookup control is then
            // refreshed from Linea rather than from f.
            Linea.SetArticulo(f);
            MostrarFacturable();
            // The code field and the suggested description and price are filled only when the
            // article resolves to a nonzero ID, so an unknown code leaves whatever the user
            // already typed.
            if (Linea.ArticuloID != 0)
            {
                EditCodigo.Text = f.Codigo;
                SetDescripcion();
            }
        }

        //-------------------------------------------------------------------------
        private void CalculateChanged(object sender, System.EventArgs e)
        {
            // Adapts the EventHandler signature used by the text fields and the combo. The check
            // box uses an Action and is wired to Calculate directly.
            Calculate();
        }

        //-------------------------------------------------------------------------
        private void Calculate()
        {
            if (AllowCalculate)
            {
                // The selected position indexes into the Impuestos list, whose order matches the
                // combo's items because both come from the same list in Init.
                TImpuesto impuesto = Impuestos.GetItem(ComboImpuesto.SelectedIndex);

                // The tax is applied before the quantity, price and discounts are read back, and
                // Linea.Calculate runs only after all of them, so the amounts shown come from one
                // consistent set of inputs.
                Linea.SetImpuesto(impuesto);

                // Quantity, price and discount are read again on every call, whichever control
                // raised the event.
                Linea.Cantidad = EditCantidad.ToDecimal();
                Linea.Precio = EditPrecio.ToDecimal();
                Linea.ImpuestosIncluidos = CheckImpuestosIncluidos.Checked;
                Linea.PorcentajeDescuento2 = EditDescuento.ToDecimal();

                // Runs only after the tax and all four inputs are set, so one change recalculates
                // against the current values of every control.
                Linea.Calculate();

                // Refreshes every amount label at once, including those the change did not touch.
                MostrarCalculados();
            }
        }

        //---------------------------------------------------------------------------
        private bool ValidarDatos()
        {
            // The description is read back here because no change handler copies it. Quantity is
            // not read here: it is the value Calculate last stored.
            Linea.Descripcion = EditDescripcion.ToString();

            // Errors are collected first, so a missing description and a missing quantity are both
            // reported in one message.
            string msg = "";

            // Only an exactly empty string fails this check, so a description made only of spaces
            // passes.
            if (Linea.Descripcion == "")
            {
                msg += "Falta la descripción\n";
            }

            // A zero quantity is rejected, but a negative one passes, since the quantity field
            // allows negatives.
            if (Linea.Cantidad == 0)
            {
                msg += "Falta la cantidad\n";
            }
            
            if (msg != "")
            {
                MessageBox.Show(msg, "Error de validación");
            }

            // True only when neither check added a message.
            return (msg == "");
        }

        

        //-------------------------------------------------------------------------
        protected override void Aceptar()
        {
            // Restored at the end on both the success path and the failure path.
            TApp.SetWaitCursor();
            if (ValidarDatos())
            {
                // The save, the header refresh and the notice to other screens run inside one
                // transaction. An empty returned string means success; any other text is shown as
                // the error, and the dialog stays open.
                string msg = Linea.Database.ExecuteTransaction(

                    delegate
                    {
                        // The line is written first within the transaction. The header refresh and
                        // the change message follow it, and all three succeed or fail together.
                        Linea.Save();
                        new TPedidoOut(Linea.PedidoID).UpdateCabecera();
                        // The message carries the order ID, not the line ID.
                        TCommands.SendMessage(new TMessage(TMessageType.PedidoOutModificado, Linea.PedidoID));
                    });

                if (msg == "")
                {
                    // Setting DialogResult closes a modal dialog; it is set only after the
                    // transaction succeeds.
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(msg, "Error");
                }
            }
            // Runs whether validation failed, the transaction failed, or it succeeded.
            TApp.RestoreCursor();
        }


        //-------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose. The null check covers a
            // form where components was never assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

 
        /// <summary>
        /// Designer layout. Price, quantity and discount TextChanged and the tax combo's
        /// SelectedIndexChanged are wired to CalculateChanged, and the check box to Calculate. The
        /// description field has no handler, which is why ValidarDatos reads it back itself.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorPedidoOutLinea));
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
            this.LabelPorcentajeDescuento1 = new fentaNix.TBoxLabel();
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
            this.BotonAceptar.Location = new System.Drawing.Point(319, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(400, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 438);
            this.BasePanel2.Size = new System.Drawing.Size(486, 48);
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
            this.BasePanel1.Controls.Add(this.LabelPorcentajeDescuento1);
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
            this.BasePanel1.Size = new System.Drawing.Size(486, 438);
            this.BasePanel1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(11, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(254, 15);
            this.label4.TabIndex = 78;
            this.label4.Text = "Datos que se mostrarán en la linea de pedido";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(11, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 15);
            this.label3.TabIndex = 77;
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
            this.LabelImporteTotal.Location = new System.Drawing.Point(341, 401);
            this.LabelImporteTotal.Name = "LabelImporteTotal";
            this.LabelImporteTotal.Size = new System.Drawing.Size(134, 24);
            this.LabelImporteTotal.TabIndex = 74;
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
            this.LabelImporteRecargo.Location = new System.Drawing.Point(341, 374);
            this.LabelImporteRecargo.Name = "LabelImporteRecargo";
            this.LabelImporteRecargo.Size = new System.Drawing.Size(134, 24);
            this.LabelImporteRecargo.TabIndex = 73;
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
            this.LabelImporteImpuesto.Location = new System.Drawing.Point(341, 347);
            this.LabelImporteImpuesto.Name = "LabelImporteImpuesto";
            this.LabelImporteImpuesto.Size = new System.Drawing.Size(134, 24);
            this.LabelImporteImpuesto.TabIndex = 72;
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
            this.LabelBaseImponible.Location = new System.Drawing.Point(341, 293);
            this.LabelBaseImponible.Name = "LabelBaseImponible";
            this.LabelBaseImponible.Size = new System.Drawing.Size(134, 24);
            this.LabelBaseImponible.TabIndex = 71;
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
            this.LabelImporteDescuento.Location = new System.Drawing.Point(341, 266);
            this.LabelImporteDescuento.Name = "LabelImporteDescuento";
            this.LabelImporteDescuento.Size = new System.Drawing.Size(134, 24);
            this.LabelImporteDescuento.TabIndex = 70;
            this.LabelImporteDescuento.TabStop = false;
            this.LabelImporteDescuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tLabel12
            // 
            this.tLabel12.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel12.Location = new System.Drawing.Point(14, 320);
            this.tLabel12.Name = "tLabel12";
            this.tLabel12.Size = new System.Drawing.Size(164, 24);
            this.tLabel12.TabIndex = 62;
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
            this.ComboImpuesto.CommentWidth = 0;
            this.ComboImpuesto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ComboImpuesto.ForeColor = System.Drawing.Color.Black;
            this.ComboImpuesto.Image = ((System.Drawing.Bitmap)(resources.GetObject("ComboImpuesto.Image")));
            this.ComboImpuesto.Items = new string[0];
            this.ComboImpuesto.Location = new System.Drawing.Point(184, 320);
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
            this.tLabel7.Location = new System.Drawing.Point(14, 266);
            this.tLabel7.Name = "tLabel7";
            this.tLabel7.Size = new System.Drawing.Size(164, 24);
            this.tLabel7.TabIndex = 59;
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
            this.EditDescuento.CommentWidth = 0;
            this.EditDescuento.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditDescuento.DataType = fentaNix.TEdit.TDataType.Decimal;
            this.EditDescuento.Decimals = 2;
            this.EditDescuento.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditDescuento.ForeColor = System.Drawing.Color.Black;
            this.EditDescuento.Location = new System.Drawing.Point(261, 266);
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
            this.LabelImporteInicial.Location = new System.Drawing.Point(341, 239);
            this.LabelImporteInicial.Name = "LabelImporteInicial";
            this.LabelImporteInicial.Size = new System.Drawing.Size(134, 24);
            this.LabelImporteInicial.TabIndex = 58;
            this.LabelImporteInicial.TabStop = false;
            this.LabelImporteInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tLabel5
            // 
            this.tLabel5.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel5.Location = new System.Drawing.Point(14, 185);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Size = new System.Drawing.Size(321, 24);
            this.tLabel5.TabIndex = 57;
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
            this.EditPrecio.CommentWidth = 0;
            this.EditPrecio.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditPrecio.DataType = fentaNix.TEdit.TDataType.Decimal;
            this.EditPrecio.Decimals = 2;
            this.EditPrecio.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditPrecio.ForeColor = System.Drawing.Color.Black;
            this.EditPrecio.Location = new System.Drawing.Point(341, 185);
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
            this.tLabel4.Location = new System.Drawing.Point(14, 158);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(321, 24);
            this.tLabel4.TabIndex = 56;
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
            this.EditCantidad.CommentWidth = 0;
            this.EditCantidad.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditCantidad.DataType = fentaNix.TEdit.TDataType.Decimal;
            this.EditCantidad.Decimals = 2;
            this.EditCantidad.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditCantidad.ForeColor = System.Drawing.Color.Black;
            this.EditCantidad.Location = new System.Drawing.Point(341, 158);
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
            this.EditDescripcion.CommentWidth = 0;
            this.EditDescripcion.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditDescripcion.DataType = fentaNix.TEdit.TDataType.String;
            this.EditDescripcion.Decimals = 0;
            this.EditDescripcion.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditDescripcion.ForeColor = System.Drawing.Color.Black;
            this.EditDescripcion.Location = new System.Drawing.Point(14, 131);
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
            this.EditCodigo.CommentWidth = 0;
            this.EditCodigo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditCodigo.DataType = fentaNix.TEdit.TDataType.String;
            this.EditCodigo.Decimals = 0;
            this.EditCodigo.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditCodigo.ForeColor = System.Drawing.Color.Black;
            this.EditCodigo.Location = new System.Drawing.Point(14, 54);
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
            this.EditCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EditCodigoKeyDown);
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
            this.EditArticulo.Location = new System.Drawing.Point(124, 54);
            this.EditArticulo.Name = "EditArticulo";
            this.EditArticulo.Size = new System.Drawing.Size(351, 24);
            this.EditArticulo.TabIndex = 1;
            this.EditArticulo.Click += new System.EventHandler(this.EditArticuloClick);
            // 
            // tLabel13
            // 
            this.tLabel13.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel13.Location = new System.Drawing.Point(14, 239);
            this.tLabel13.Name = "tLabel13";
            this.tLabel13.Size = new System.Drawing.Size(321, 24);
            this.tLabel13.TabIndex = 90;
            this.tLabel13.TabStop = false;
            this.tLabel13.Text = "Importe";
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(14, 401);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(321, 24);
            this.tLabel2.TabIndex = 89;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Total";
            // 
            // tLabel17
            // 
            this.tLabel17.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel17.Location = new System.Drawing.Point(14, 293);
            this.tLabel17.Name = "tLabel17";
            this.tLabel17.Size = new System.Drawing.Size(321, 24);
            this.tLabel17.TabIndex = 86;
            this.tLabel17.TabStop = false;
            this.tLabel17.Text = "B. imponible";
            // 
            // tBevel1
            // 
            this.tBevel1.DotLength = 1;
            this.tBevel1.DottedSeparation = 1;
            this.tBevel1.LineAlign = fentaNix.TBevelLineAlign.TOP;
            this.tBevel1.LineColor = System.Drawing.Color.Silver;
            this.tBevel1.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel1.Location = new System.Drawing.Point(14, 32);
            this.tBevel1.Name = "tBevel1";
            this.tBevel1.Size = new System.Drawing.Size(461, 1);
            this.tBevel1.TabIndex = 93;
            this.tBevel1.TabStop = false;
            this.tBevel1.Text = "tBevel1";
            // 
            // tBevel3
            // 
            this.tBevel3.DotLength = 1;
            this.tBevel3.DottedSeparation = 1;
            this.tBevel3.LineAlign = fentaNix.TBevelLineAlign.TOP;
            this.tBevel3.LineColor = System.Drawing.Color.Silver;
            this.tBevel3.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel3.Location = new System.Drawing.Point(14, 109);
            this.tBevel3.Name = "tBevel3";
            this.tBevel3.Size = new System.Drawing.Size(461, 1);
            this.tBevel3.TabIndex = 94;
            this.tBevel3.TabStop = false;
            this.tBevel3.Text = "tBevel3";
            // 
            // LabelPorcentajeDescuento1
            // 
            this.LabelPorcentajeDescuento1.BackColor = System.Drawing.Color.LightYellow;
            this.LabelPorcentajeDescuento1.BorderColor = System.Drawing.Color.Silver;
            this.LabelPorcentajeDescuento1.BorderDotSeparation = 1;
            this.LabelPorcentajeDescuento1.BorderDotted = false;
            this.LabelPorcentajeDescuento1.BorderVisible = true;
            this.LabelPorcentajeDescuento1.Comment = "";
            this.LabelPorcentajeDescuento1.CommentBold = true;
            this.LabelPorcentajeDescuento1.CommentColor = System.Drawing.Color.Black;
            this.LabelPorcentajeDescuento1.CommentItalic = false;
            this.LabelPorcentajeDescuento1.Location = new System.Drawing.Point(184, 266);
            this.LabelPorcentajeDescuento1.Name = "LabelPorcentajeDescuento1";
            this.LabelPorcentajeDescuento1.Size = new System.Drawing.Size(74, 24);
            this.LabelPorcentajeDescuento1.TabIndex = 95;
            this.LabelPorcentajeDescuento1.TabStop = false;
            this.LabelPorcentajeDescuento1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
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
            this.CheckImpuestosIncluidos.Location = new System.Drawing.Point(341, 212);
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
            this.LabelPorcentajeRecargo.Location = new System.Drawing.Point(184, 374);
            this.LabelPorcentajeRecargo.Name = "LabelPorcentajeRecargo";
            this.LabelPorcentajeRecargo.Size = new System.Drawing.Size(151, 24);
            this.LabelPorcentajeRecargo.TabIndex = 111;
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
            this.LabelPorcentajeImpuesto.Location = new System.Drawing.Point(184, 347);
            this.LabelPorcentajeImpuesto.Name = "LabelPorcentajeImpuesto";
            this.LabelPorcentajeImpuesto.Size = new System.Drawing.Size(151, 24);
            this.LabelPorcentajeImpuesto.TabIndex = 110;
            this.LabelPorcentajeImpuesto.TabStop = false;
            this.LabelPorcentajeImpuesto.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel11
            // 
            this.tLabel11.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel11.Location = new System.Drawing.Point(14, 374);
            this.tLabel11.Name = "tLabel11";
            this.tLabel11.Size = new System.Drawing.Size(164, 24);
            this.tLabel11.TabIndex = 109;
            this.tLabel11.TabStop = false;
            this.tLabel11.Text = "Importe recargo";
            // 
            // tLabel8
            // 
            this.tLabel8.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel8.Location = new System.Drawing.Point(14, 347);
            this.tLabel8.Name = "tLabel8";
            this.tLabel8.Size = new System.Drawing.Size(164, 24);
            this.tLabel8.TabIndex = 108;
            this.tLabel8.TabStop = false;
            this.tLabel8.Text = "Importe impuesto";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 113);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 15);
            this.label1.TabIndex = 112;
            this.label1.Text = "Descripción";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(121, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 15);
            this.label5.TabIndex = 114;
            this.label5.Text = "Descripción";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 15);
            this.label2.TabIndex = 113;
            this.label2.Text = "Código";
            // 
            // TEditorPedidoOutLinea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(486, 486);
            this.Name = "TEditorPedidoOutLinea";
            this.Text = "TEditorPedidoOutLinea";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
