/*
 * Edits one line of an outgoing delivery note in a dialog: it loads or initialises a
 * TAlbaranOutLinea, copies it into the controls, recomputes the amounts as the user types, and
 * saves it inside a database transaction. The constructor runs InitializeComponent, then Init,
 * then SetParams. That order matters because Actualizar, reached through SetParams, reads
 * DefaultImpuesto and the tax list that Init fills. Edits to price, quantity, discount, tax and
 * the tax-included flag all reach Calculate, which the AllowCalculate flag gates. Aceptar
 * validates the line and then runs Execute as a transaction that saves the line, refreshes article
 * stock and the note header, and broadcasts change messages.
 */
using System;
using System.Windows.Forms;

namespace fentaNix
{
    class TEditorAlbaranOutLinea : TEditorForm
    {
        int ID = 0;
        bool Nuevo = true;
        /// <summary>
        /// Article the line held when Actualizar loaded it. Execute uses it to refresh the stock of
        /// an article that was swapped out, so both the old and the new article are recounted.
        /// </summary>
        int ArticuloIDAnterior;

        TAlbaranOutLinea Linea = new TAlbaranOutLinea();

        TImpuesto DefaultImpuesto = new TImpuesto();
        TImpuestoList Impuestos = new TImpuestoList();

        /// <summary>
        /// While false, Calculate does nothing. Actualizar clears it during bulk filling so that
        /// the change events fired by setting control text do not read half-filled controls.
        /// </summary>
        bool AllowCalculate = true;

        private System.ComponentModel.IContainer components = null;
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
        private TBoxLabel labelPorcentajeDescuento1;
        private TCheckBox CheckImpuestosIncluidos;
        private TBoxLabel LabelPorcentajeRecargo;
        private TBoxLabel LabelPorcentajeImpuesto;
        private TLabel tLabel11;
        private TLabel tLabel8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;

        /// <summary>
        /// id is the note ID when nuevo is true and the line ID when editing.
        /// </summary>
        public TEditorAlbaranOutLinea(int id, bool nuevo)
        {
            InitializeComponent();
            Init();
            SetParams(id, nuevo);
        }

        private void Init()
        {
            // The combo only lists taxes of the same Tipo as the default tax. A line is new or its
            // ImpuestoID is looked up by position in this list.
            DefaultImpuesto = TCommands.GetDefaultImpuesto();
            Impuestos.SelectAllByTipo(DefaultImpuesto.Tipo);
            ComboImpuesto.Items = Impuestos.GetStringArray();
        }

        private void SetParams(int id, bool nuevo)
        {
            ID = id;
            Nuevo = nuevo;
            Actualizar();
        }

        /// <summary>
        /// Loads or initialises the line, forces the first discount from the note header, fills the
        /// controls and shows the computed amounts.
        /// </summary>
        protected override void Actualizar()
        {
            // Mostrar
            TApp.SetWaitCursor();
            if (Nuevo)
            {
                // Nuevo
                Text = "Nueva linea";
                // A new line starts with the default tax and belongs to the note given by ID.
                Linea.Init();
                Linea.AlbaranID = ID;
                Linea.ImpuestoID = DefaultImpuesto.ID;
            }
            else
            {
                // Modificar
                Text = "Modificar linea";
                Linea.Select(ID);
            }

            // Descuentos igual que el albaran
            Linea.PorcentajeDescuento1 = new TAlbaranOutCabecera(Linea.AlbaranID).PorcentajeDescuento;
            Linea.Calculate();
            // Captured after loading and before any user change, so it holds the stored article
            // and is 0 for a line that has no article yet.
            ArticuloIDAnterior = Linea.ArticuloID;

            // Suppress Calculate while fields are filled: setting each control's text fires
            // CalculateChanged, which would read half-loaded controls back into Linea and
            // overwrite stored values.
            AllowCalculate = false;
            MostrarFacturable();

            EditDescripcion.Text = Linea.Descripcion;
            EditPrecio.Text = Linea.Precio.ToString();
            EditCantidad.Text = Linea.Cantidad.ToString();
            EditPrecio.Text = Linea.Precio.ToString();
            CheckImpuestosIncluidos.Checked = Linea.ImpuestosIncluidos;
            // No permitir modificar linea de porcentaje de descuento
            // Solo la del albaran
            labelPorcentajeDescuento1.Text = TPorcentajeManager.AsPorcentajeString(Linea.PorcentajeDescuento1);
            EditDescuento.Text = Linea.PorcentajeDescuento2.ToString();
            // The tax combo index is the position of ImpuestoID in the list loaded in Init.
            ComboImpuesto.SelectedIndex = Impuestos.GetIndex(Linea.ImpuestoID);

            // Shows the amounts from the Linea.Calculate call above, because Calculate is still
            // suppressed and no change event has recomputed them.
            MostrarCalculados();
            // Recalculation is re-enabled only after every control holds Linea's values, so later
            // edits start from a consistent line.
            AllowCalculate = true;

            ActiveControl = EditCodigo;
            TApp.RestoreCursor();
        }

        /// <summary>
        /// Only formats values Linea already holds. It must run after Linea.Calculate or it shows
        /// stale amounts.
        /// </summary>
        private void MostrarCalculados()
        {
            LabelImporteInicial.Text = TMonedaManager.AsMonedaString(Linea.ImporteInicial);
            LabelImporteDescuento.Text = TMonedaManager.AsMonedaString(Linea.GetImporteDescuento());
            LabelBaseImponible.Text = TMonedaManager.AsMonedaString(Linea.BaseImponible);

            LabelPorcentajeImpuesto.Text = TPorcentajeManager.AsPorcentajeString(Linea.PorcentajeImpuesto);
            LabelImporteImpuesto.Text = TMonedaManager.AsMonedaString(Linea.ImporteImpuesto);

            LabelPorcentajeRecargo.Text = TPorcentajeManager.AsPorcentajeString(Linea.PorcentajeRecargo);
            LabelImporteRecargo.Text = TMonedaManager.AsMonedaString(Linea.ImporteRecargo);

            LabelImporteTotal.Text = TMonedaManager.AsMonedaString(Linea.ImporteTotal);
            
        }

        private void MostrarFacturable()
        {
            EditCodigo.Text = Linea.ArticuloCodigo;
            EditArticulo.Text = Linea.ArticuloDescripcion;
        }

        /// <summary>
        /// Setting EditPrecio fires its TextChanged handler, so once AllowCalculate is true,
        /// picking an article also recomputes the totals with the article's price.
        /// </summary>
        private void MostrarDescripcion()
        {
            EditDescripcion.Text = Linea.ArticuloDescripcion;
            EditPrecio.Text = Linea.ArticuloPrecio.ToString();
        }

        /// <summary>
        /// Pressing Return in the code box looks the article up by the typed code. The result is
        /// applied without a null check, and SetFacturable then decides what is copied.
        /// </summary>
        private void EditCodigoKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    string codigo = EditCodigo.ToString();
                    SetFacturable(new TArticulo(codigo));
                    break;
            }
        }

        /// <summary>
        /// Clicking the article label opens the selector instead of typing a code.
        /// </summary>
        private void EditArticulo_Click(object sender, EventArgs e)
        {
            // A null return leaves the line unchanged.
            TArticulo f = TCommands.SelectFacturable();
            if (f != null)
            {
                SetFacturable(f);
            }
        }

        private void SetFacturable(TArticulo f)
        {
            // Linea is updated first and the controls are refreshed from Linea, not from f, so the
            // display shows what the line actually took.
            Linea.SetArticulo(f);
            MostrarFacturable();

            // An article with ID 0 still sets code and name on the line, but description and price
            // are copied into the editor only for an article with a nonzero ID.
            if (f.ID != 0)
            {
                MostrarDescripcion();
            }
        }

        /// <summary>
        /// Adapter for the EventHandler-typed events. The tax-included checkbox uses an Action and
        /// is wired to Calculate directly.
        /// </summary>
        private void CalculateChanged(object sender, EventArgs e)
        {
            Calculate();
        }

        /// <summary>
        /// Copies tax, quantity, price, tax-included flag and second discount into Linea, then
        /// recomputes and redraws the amounts.
        /// </summary>
        private void Calculate()
        {
            if (AllowCalculate)
            {
                //-- Impuesto
                TImpuesto impuesto = Impuestos.GetItem(ComboImpuesto.SelectedIndex);
                // The tax percentages and amounts shown later come from Linea after this call, not
                // from the combo text.
                Linea.SetImpuesto(impuesto);
                //-- Linea
                Linea.Cantidad = EditCantidad.ToDecimal();
                Linea.Precio = EditPrecio.ToDecimal();
                Linea.ImpuestosIncluidos = CheckImpuestosIncluidos.Checked;
                //-- Descuento
                // No leemos el de la linea para que se quede el del albaran
                Linea.PorcentajeDescuento2 = EditDescuento.ToDecimal();

                // Recalculation uses every value just copied. Descripcion is not among them; it is
                // only read in ValidarDatos.
                Linea.Calculate();
                MostrarCalculados();
            }
        }

        private bool ValidarDatos()
        {
            // Description is read only at save time; no change handler is attached to
            // EditDescripcion.
            Linea.Descripcion = EditDescripcion.ToString();
            // Textos vacíos
            string errores = "";

            if (Linea.Descripcion == "") errores += "Falta la descripción\n";

            // Quantity comes from the last Calculate; a zero quantity blocks saving, while
            // negative quantities are accepted because the field allows negatives.
            if (Linea.Cantidad == 0) errores += "Falta la cantidad\n";

            // Informar de errores
            if (errores != "") MessageBox.Show(errores, "Error de validación");

            // Retornar
            return (errores == "");
        }

        /// <summary>
        /// The dialog closes with OK only when validation passes and the transaction returns no
        /// errors; the wait cursor is restored in both cases.
        /// </summary>
        protected override void Aceptar()
        {
            TApp.SetWaitCursor();
            if (ValidarDatos())
            {
                // Ejecutar
                string errores = Linea.Database.ExecuteTransaction(Execute);
                // Informar errores
                if (errores == "")
                {
                    // Dar por bueno
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(errores, "Error");
                }
            }
            TApp.RestoreCursor();
        }

        private void Execute()
        {
            // Saving comes first so the stock and header recalculations below run after the line
            // is written.
            Linea.Save();
            // Actualizar stock en articulo
            new TArticulo(Linea.ArticuloID).UpdateStock();
            // Example: a line loaded with article 5 and changed to article 8 has stock updated for
            // 8 and then for 5. A new line (ArticuloIDAnterior 0) or an unchanged article updates
            // only the current one.
            if (ArticuloIDAnterior != 0 && ArticuloIDAnterior != Linea.ArticuloID)
            {
                new TArticulo(ArticuloIDAnterior).UpdateStock();
            }
            // Actualizar albaran
            new TAlbaranOut(Linea.AlbaranID).UpdateCabecera();
            // Informar de modificacion
            TCommands.SendMessage(new TMessage(TMessageType.AlbaranOutModificado, Linea.AlbaranID));
            // Listeners are told about the note and the current article. The previous article is
            // notified below under the same condition as its stock update.
            TCommands.SendMessage(new TMessage(TMessageType.ArticuloModificado, Linea.ArticuloID));
            if (ArticuloIDAnterior != 0 && ArticuloIDAnterior != Linea.ArticuloID)
            {
                TCommands.SendMessage(new TMessage(TMessageType.ArticuloModificado, ArticuloIDAnterior));
            }
        }

        /// <summary>
        /// Standard designer disposal of the components container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires their events. TextChanged on price, quantity
        /// and discount and SelectedIndexChanged on the tax combo go to CalculateChanged. The
        /// checkbox goes to Calculate, KeyDown on the code box to EditCodigoKeyDown, and Click on
        /// the article label to EditArticulo_Click. EditDescripcion has no handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorAlbaranOutLinea));
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.LabelImporteTotal = new TBoxLabel();
            this.LabelImporteRecargo = new TBoxLabel();
            this.LabelImporteImpuesto = new TBoxLabel();
            this.LabelBaseImponible = new TBoxLabel();
            this.LabelImporteDescuento = new TBoxLabel();
            this.tLabel12 = new TLabel();
            this.ComboImpuesto = new TComboBox();
            this.tLabel7 = new TLabel();
            this.EditDescuento = new TEdit();
            this.LabelImporteInicial = new TBoxLabel();
            this.tLabel5 = new TLabel();
            this.EditPrecio = new TEdit();
            this.tLabel4 = new TLabel();
            this.EditCantidad = new TEdit();
            this.EditDescripcion = new TEdit();
            this.EditCodigo = new TEdit();
            this.EditArticulo = new TComboLabel();
            this.tLabel13 = new TLabel();
            this.tLabel2 = new TLabel();
            this.tLabel17 = new TLabel();
            this.tBevel1 = new TBevel();
            this.tBevel3 = new TBevel();
            this.labelPorcentajeDescuento1 = new TBoxLabel();
            this.CheckImpuestosIncluidos = new TCheckBox();
            this.LabelPorcentajeRecargo = new TBoxLabel();
            this.LabelPorcentajeImpuesto = new TBoxLabel();
            this.tLabel11 = new TLabel();
            this.tLabel8 = new TLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(318, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(399, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 441);
            this.BasePanel2.Size = new System.Drawing.Size(484, 48);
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
            this.BasePanel1.Size = new System.Drawing.Size(484, 441);
            this.BasePanel1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(10, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(256, 15);
            this.label4.TabIndex = 111;
            this.label4.Text = "Datos que se mostrarán en la linea de albarán";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(10, 15);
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
            this.LabelImporteTotal.Location = new System.Drawing.Point(340, 402);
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
            this.LabelImporteRecargo.Location = new System.Drawing.Point(340, 375);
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
            this.LabelImporteImpuesto.Location = new System.Drawing.Point(340, 348);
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
            this.LabelBaseImponible.Location = new System.Drawing.Point(340, 294);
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
            this.LabelImporteDescuento.Location = new System.Drawing.Point(340, 267);
            this.LabelImporteDescuento.Name = "LabelImporteDescuento";
            this.LabelImporteDescuento.Size = new System.Drawing.Size(134, 24);
            this.LabelImporteDescuento.TabIndex = 103;
            this.LabelImporteDescuento.TabStop = false;
            this.LabelImporteDescuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tLabel12
            // 
            this.tLabel12.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel12.Location = new System.Drawing.Point(13, 321);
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
            this.ComboImpuesto.CommentWidth = 0;
            this.ComboImpuesto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ComboImpuesto.ForeColor = System.Drawing.Color.Black;
            this.ComboImpuesto.Image = ((System.Drawing.Bitmap)(resources.GetObject("ComboImpuesto.Image")));
            this.ComboImpuesto.Items = new string[0];
            this.ComboImpuesto.Location = new System.Drawing.Point(183, 321);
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
            this.tLabel7.Location = new System.Drawing.Point(13, 267);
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
            this.EditDescuento.CommentWidth = 0;
            this.EditDescuento.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditDescuento.DataType = TEdit.TDataType.Decimal;
            this.EditDescuento.Decimals = 2;
            this.EditDescuento.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditDescuento.ForeColor = System.Drawing.Color.Black;
            this.EditDescuento.Location = new System.Drawing.Point(260, 267);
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
            this.LabelImporteInicial.Location = new System.Drawing.Point(340, 240);
            this.LabelImporteInicial.Name = "LabelImporteInicial";
            this.LabelImporteInicial.Size = new System.Drawing.Size(134, 24);
            this.LabelImporteInicial.TabIndex = 91;
            this.LabelImporteInicial.TabStop = false;
            this.LabelImporteInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tLabel5
            // 
            this.tLabel5.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel5.Location = new System.Drawing.Point(13, 186);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Size = new System.Drawing.Size(323, 24);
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
            this.EditPrecio.CommentWidth = 0;
            this.EditPrecio.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditPrecio.DataType = TEdit.TDataType.Decimal;
            this.EditPrecio.Decimals = 2;
            this.EditPrecio.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditPrecio.ForeColor = System.Drawing.Color.Black;
            this.EditPrecio.Location = new System.Drawing.Point(340, 186);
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
            this.tLabel4.Location = new System.Drawing.Point(13, 159);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(323, 24);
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
            this.EditCantidad.CommentWidth = 0;
            this.EditCantidad.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditCantidad.DataType = TEdit.TDataType.Decimal;
            this.EditCantidad.Decimals = 2;
            this.EditCantidad.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditCantidad.ForeColor = System.Drawing.Color.Black;
            this.EditCantidad.Location = new System.Drawing.Point(340, 159);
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
            this.EditDescripcion.DataType = TEdit.TDataType.String;
            this.EditDescripcion.Decimals = 0;
            this.EditDescripcion.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditDescripcion.ForeColor = System.Drawing.Color.Black;
            this.EditDescripcion.Location = new System.Drawing.Point(13, 132);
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
            this.EditCodigo.DataType = TEdit.TDataType.String;
            this.EditCodigo.Decimals = 0;
            this.EditCodigo.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditCodigo.ForeColor = System.Drawing.Color.Black;
            this.EditCodigo.Location = new System.Drawing.Point(13, 55);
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
            this.EditArticulo.Location = new System.Drawing.Point(123, 55);
            this.EditArticulo.Name = "EditArticulo";
            this.EditArticulo.Size = new System.Drawing.Size(351, 24);
            this.EditArticulo.TabIndex = 1;
            this.EditArticulo.Click += new System.EventHandler(this.EditArticulo_Click);
            // 
            // tLabel13
            // 
            this.tLabel13.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel13.Location = new System.Drawing.Point(13, 240);
            this.tLabel13.Name = "tLabel13";
            this.tLabel13.Size = new System.Drawing.Size(321, 24);
            this.tLabel13.TabIndex = 116;
            this.tLabel13.TabStop = false;
            this.tLabel13.Text = "Importe";
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(13, 402);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(321, 24);
            this.tLabel2.TabIndex = 115;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Total";
            // 
            // tLabel17
            // 
            this.tLabel17.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel17.Location = new System.Drawing.Point(13, 294);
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
            this.tBevel1.LineAlign = TBevelLineAlign.TOP;
            this.tBevel1.LineColor = System.Drawing.Color.Silver;
            this.tBevel1.LineType = TBevelLineType.DOTTED;
            this.tBevel1.Location = new System.Drawing.Point(13, 33);
            this.tBevel1.Name = "tBevel1";
            this.tBevel1.Size = new System.Drawing.Size(461, 1);
            this.tBevel1.TabIndex = 118;
            this.tBevel1.TabStop = false;
            this.tBevel1.Text = "tBevel1";
            // 
            // tBevel3
            // 
            this.tBevel3.DotLength = 1;
            this.tBevel3.DottedSeparation = 1;
            this.tBevel3.LineAlign = TBevelLineAlign.TOP;
            this.tBevel3.LineColor = System.Drawing.Color.Silver;
            this.tBevel3.LineType = TBevelLineType.DOTTED;
            this.tBevel3.Location = new System.Drawing.Point(13, 110);
            this.tBevel3.Name = "tBevel3";
            this.tBevel3.Size = new System.Drawing.Size(461, 1);
            this.tBevel3.TabIndex = 119;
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
            this.labelPorcentajeDescuento1.Location = new System.Drawing.Point(183, 267);
            this.labelPorcentajeDescuento1.Name = "labelPorcentajeDescuento1";
            this.labelPorcentajeDescuento1.Size = new System.Drawing.Size(74, 24);
            this.labelPorcentajeDescuento1.TabIndex = 120;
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
            this.CheckImpuestosIncluidos.Location = new System.Drawing.Point(340, 213);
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
            this.LabelPorcentajeRecargo.Location = new System.Drawing.Point(183, 375);
            this.LabelPorcentajeRecargo.Name = "LabelPorcentajeRecargo";
            this.LabelPorcentajeRecargo.Size = new System.Drawing.Size(151, 24);
            this.LabelPorcentajeRecargo.TabIndex = 124;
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
            this.LabelPorcentajeImpuesto.Location = new System.Drawing.Point(183, 348);
            this.LabelPorcentajeImpuesto.Name = "LabelPorcentajeImpuesto";
            this.LabelPorcentajeImpuesto.Size = new System.Drawing.Size(151, 24);
            this.LabelPorcentajeImpuesto.TabIndex = 123;
            this.LabelPorcentajeImpuesto.TabStop = false;
            this.LabelPorcentajeImpuesto.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel11
            // 
            this.tLabel11.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel11.Location = new System.Drawing.Point(13, 375);
            this.tLabel11.Name = "tLabel11";
            this.tLabel11.Size = new System.Drawing.Size(164, 24);
            this.tLabel11.TabIndex = 122;
            this.tLabel11.TabStop = false;
            this.tLabel11.Text = "Importe recargo";
            // 
            // tLabel8
            // 
            this.tLabel8.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel8.Location = new System.Drawing.Point(13, 348);
            this.tLabel8.Name = "tLabel8";
            this.tLabel8.Size = new System.Drawing.Size(164, 24);
            this.tLabel8.TabIndex = 121;
            this.tLabel8.TabStop = false;
            this.tLabel8.Text = "Importe impuesto";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 114);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 15);
            this.label1.TabIndex = 125;
            this.label1.Text = "Descripción";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(120, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 15);
            this.label5.TabIndex = 127;
            this.label5.Text = "Descripción";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 15);
            this.label2.TabIndex = 126;
            this.label2.Text = "Código";
            // 
            // TEditorAlbaranOutLinea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 489);
            this.Name = "TEditorAlbaranOutLinea";
            this.Text = "Editor de linea de albarán de cliente";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
