/*
 * A dialog edits one outgoing invoice line: it creates or loads a TFacturaOutLinea, shows its
 * fields, recalculates its amounts on every input change and saves it in a database transaction.
 * The constructor runs InitializeComponent, then Init to build the tax list and combo, then
 * SetParams, which stores the id and mode and calls Actualizar to fill the controls. Linea is the
 * state they share: Actualizar and SetFacturable write it and the controls, Calculate copies the
 * controls back into it, and Aceptar validates it and saves it through Execute. AllowCalculate
 * keeps the change handlers idle while the code itself fills the controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace fentaNix
{
    internal class TEditorFacturaOutLinea : TEditorForm
    {
        /// <summary>
        /// When Nuevo is true this is the invoice the new line is added to and becomes
        /// Linea.FacturaID; otherwise it is the id of the line passed to Linea.Select.
        /// </summary>
        private int ID;
        private Boolean Nuevo = true;

        private IContainer components;
        
        private TFacturaOutLinea Linea = new TFacturaOutLinea();
        /// <summary>
        /// Init replaces this instance with the one returned by TCommands.GetDefaultImpuesto.
        /// </summary>
        private TImpuesto DefaultImpuesto = new TImpuesto();
        private TImpuestoList Impuestos = new TImpuestoList();

        private TBoxLabel LabelImporteTotal;
        private TBoxLabel LabelImporteRecargo;
        private TBoxLabel LabelImporteImpuesto;
        private TBoxLabel LabelImporteDescuento;
        private TEdit EditDescuento;
        private TEdit EditCantidad;
        private TEdit EditPrecio;
        private TEdit EditDescripcion;
        private TComboBox ComboImpuesto;
        private TBoxLabel LabelBaseImponible;
        private TBoxLabel LabelImporteInicial;
        private TEdit EditFacturableCodigo;
        private TComboLabel LabelFacturableDescripcion;
        private Label label2;
        private Label label1;
        private TLabel tLabel5;
        private TCheckBox CheckImpuestosIncluidos;
        private TBevel tBevel3;
        private TBevel tBevel1;
        private TBoxLabel labelPorcentajeDescuento1;
        private TLabel tLabel4;
        private TLabel tLabel3;
        private TLabel tLabel9;
        private TLabel tLabel8;
        private TLabel tLabel7;
        private TLabel tLabel6;
        private TLabel tLabel14;
        private TLabel tLabel11;
        private Label label5;
        private Label label4;
        private Label label3;
        private TBoxLabel LabelPorcentajeRecargo;
        private TBoxLabel LabelPorcentajeImpuesto;

        /// <summary>
        /// While false, Calculate returns at once and leaves Linea and the amount labels untouched;
        /// Actualizar clears it during loading and sets it again at the end.
        /// </summary>
        private Boolean AllowCalculate = true;

        /// <summary>
        /// Init must run before SetParams, because Actualizar looks up the combo index in Impuestos
        /// and sets the combo, and both need the list and the items to be filled already.
        /// </summary>
        public TEditorFacturaOutLinea(int id, Boolean nuevo)
        {
            InitializeComponent();
            Init();
            SetParams(id, nuevo);
        }

        private void Init()
        {
            DefaultImpuesto = TCommands.GetDefaultImpuesto();
            // Only rates with the same Tipo as the default one are offered in the combo.
            Impuestos.SelectAllByTipo(DefaultImpuesto.Tipo);
            ComboImpuesto.Items = Impuestos.GetStringArray();
        }

        private void SetParams(int id, Boolean nuevo)
        {
            ID = id;
            Nuevo = nuevo;
            Actualizar();
        }

        protected override void Actualizar()
        {
            TApp.SetWaitCursor();

            // A new line starts as NORMAL, belongs to invoice ID and uses the default tax rate, so
            // the combo shows a selection as soon as the dialog opens.
            if (Nuevo)
            {
                this.Text = "Nueva linea";
                Linea.Init();
                Linea.Tipo = TFacturaOutLineaTipo.NORMAL;
                Linea.FacturaID = ID;
                Linea.ImpuestoID = DefaultImpuesto.ID;
            }
            else
            {
                this.Text = "Modificar linea";
                Linea.Select(ID);
            }

            // The first discount always comes from the invoice header, for both new and existing
            // lines, and replaces whatever the line held.
            Linea.PorcentajeDescuento1 = new TFacturaOutCabecera(Linea.FacturaID).PorcentajeDescuento;
            
            // Setting the edits and the combo below raises TextChanged and SelectedIndexChanged.
            // With the flag off, Calculate does not read half-filled controls back into Linea and
            // overwrite the values just loaded.
            AllowCalculate = false;

            // Shows Linea's article code and description in the search fields.
            MostrarFacturable();
            EditDescripcion.Text = Linea.Descripcion;
            EditCantidad.Text = Linea.Cantidad.ToString();
            EditPrecio.Text = Linea.Precio.ToString();
            CheckImpuestosIncluidos.Checked = Linea.ImpuestosIncluidos;
            labelPorcentajeDescuento1.Text = TPorcentajeManager.AsPorcentajeString(Linea.PorcentajeDescuento1);
            EditDescuento.Text = Linea.PorcentajeDescuento2.ToString();
            // The line's ImpuestoID is turned into a position in Impuestos, which is also the
            // position of that rate in the combo.
            ComboImpuesto.SelectedIndex = Impuestos.GetIndex(Linea.ImpuestoID);

            // The amounts are recalculated from the loaded values, so they reflect the header
            // discount, and then shown. Calculate was suppressed above.
            Linea.Calculate();
            MostrarCalculados();
            // Focus starts on the code field so an item can be searched first.
            this.ActiveControl = EditFacturableCodigo;

            AllowCalculate = true;

            TApp.RestoreCursor();
        }

        private void MostrarDescripcion()
        {
            EditDescripcion.Text = Linea.Descripcion;
        }

        /// <summary>
        /// TextChanged of EditCantidad, EditPrecio and EditDescuento all lead here, so every
        /// keystroke in those edits recalculates the line.
        /// </summary>
        private void CalculateChanged(object sender, EventArgs e) { Calculate(); }

        /// <summary>
        /// Every input is read from the controls on each change, so the displayed amounts always
        /// match the current entries. The tax rate is applied before Linea.Calculate so the tax and
        /// surcharge use the rate currently selected.
        /// </summary>
        private void Calculate()
        {
            if (AllowCalculate)
            {
                // The combo index addresses Impuestos directly, so the combo items must stay in
                // the same order as the list built in Init.
                TImpuesto impuesto = Impuestos.GetItem(ComboImpuesto.SelectedIndex);
                Linea.SetImpuesto(impuesto);

                Linea.Cantidad = EditCantidad.ToDecimal();
                Linea.Precio = EditPrecio.ToDecimal();
                Linea.ImpuestosIncluidos = CheckImpuestosIncluidos.Checked;
                Linea.PorcentajeDescuento2 = EditDescuento.ToDecimal();
           
                Linea.Calculate();
                MostrarCalculados();
            }
        }

        /// <summary>
        /// Only reads Linea and formats the results as currency or percentage text; it is called
        /// after every Linea.Calculate so the labels never show stale amounts.
        /// </summary>
        private void MostrarCalculados()
        {
            LabelImporteInicial.Text = TMonedaManager.AsMonedaString(Linea.ImporteInicial);
            LabelBaseImponible.Text = TMonedaManager.AsMonedaString(Linea.BaseImponible);
            LabelImporteDescuento.Text = TMonedaManager.AsMonedaString(Linea.GetImporteDescuento());
            LabelPorcentajeImpuesto.Text = TPorcentajeManager.AsPorcentajeString(Linea.PorcentajeImpuesto);
            LabelPorcentajeRecargo.Text = TPorcentajeManager.AsPorcentajeString(Linea.PorcentajeRecargo);
            LabelImporteImpuesto.Text = TMonedaManager.AsMonedaString(Linea.ImporteImpuesto);
            LabelImporteRecargo.Text = TMonedaManager.AsMonedaString(Linea.ImporteRecargo);
            LabelImporteTotal.Text = TMonedaManager.AsMonedaString(Linea.ImporteTotal);
        }

        /// <summary>
        /// All messages are collected and shown in a single box; an empty message means the data is
        /// valid.
        /// </summary>
        private Boolean ValidarDatos()
        {
            // For example, an empty description and a quantity of 0 with a tax chosen give "Falta
            // la descripción\nFalta la cantidad\n", so the box is shown and false is returned.
            string mensaje = "";

            // The description is copied into Linea only here, because EditDescripcion has no
            // change handler.
            Linea.Descripcion = EditDescripcion.ToString();
            if (Linea.Descripcion == "") mensaje = "Falta la descripción\n";
            // Cantidad is checked on Linea rather than on the edit, so it holds the value from the
            // last Calculate.
            if (Linea.Cantidad == 0M) mensaje += "Falta la cantidad\n";
            // An ImpuestoID of -1 is treated as no tax chosen.
            if (Linea.ImpuestoID == -1) mensaje += "Falta el tipo de IVA";

            if (mensaje != "") MessageBox.Show(mensaje);

            return mensaje == "";
        }

        protected override void Aceptar()
        {
            // The wait cursor covers validation and saving, and it is restored at the end whether
            // validation fails, the save fails or the save succeeds.
            TApp.SetWaitCursor();
            if (ValidarDatos())
            {
                // An empty string from ExecuteTransaction means success. Only then does the dialog
                // close with OK; on error it stays open and the cursor is restored either way.
                String error = Linea.Database.ExecuteTransaction(Execute);
                if (error == "")
                    DialogResult = DialogResult.OK;
                else
                    MessageBox.Show(error, "Error");
            }
            TApp.RestoreCursor();
        }

        private void EditCodigoConceptoKeyDown(object sender, KeyEventArgs e)
        {
            // Only Return starts the lookup, so typing a code does not search on each key.
            if (e.KeyCode == Keys.Return)
            {
                String c = EditFacturableCodigo.ToString();
                // An empty code is ignored so that Return alone does not clear the current item.
                if (c != "")
                {
                    // The typed code is wrapped in a TArticulo; SetFacturable copies description
                    // and price only when that object's ID is not 0.
                    SetFacturable(new TArticulo(c));
                }
            }
        }

        private void LabelArticuloClick(object sender, EventArgs e)
        {
            TArticulo f = TCommands.SelectFacturable();
            // A null result leaves the line unchanged.
            if (f != null) SetFacturable(f);
        }

        /// <summary>
        /// A TArticulo with ID 0 updates only the code and description shown. Description and price
        /// are copied only from a real article. Setting EditPrecio fires TextChanged, which
        /// recalculates the line.
        /// </summary>
        private void SetFacturable(TArticulo f)
        {
            Linea.SetArticulo(f);
            // The code edit is rewritten from Linea, so after the call it shows whatever
            // SetArticulo stored, not necessarily the text typed.
            MostrarFacturable();

            if (f.ID != 0)
            {
                EditDescripcion.Text = f.Descripcion;
                EditPrecio.Text = f.Precio.ToString();
            }
        }

        private void MostrarFacturable()
        {
            EditFacturableCodigo.Text = Linea.ArticuloCodigo;
            LabelFacturableDescripcion.Text = Linea.ArticuloDescripcion;
        }

        /// <summary>
        /// The line is saved before the header totals are updated so that the totals include it.
        /// The notification goes out last, once both are stored.
        /// </summary>
        private void Execute()
        {
            Linea.Save();
            // The header is rebuilt from the invoice's stored lines, so it must come after Save.
            new TFacturaOut(Linea.FacturaID).UpdateCabecera();
            TCommands.SendMessage(new TMessage(TMessageType.FacturaOutModificada, Linea.FacturaID));
        }

        /// <summary>
        /// Takes no arguments because the check box's OnCheckedChanged is an Action, unlike the
        /// EventHandler signatures of the other handlers.
        /// </summary>
        private void CheckImpuestosIncluidosChanged() { Calculate(); }

        /// <summary>
        /// Raised by ComboImpuesto.SelectedIndexChanged, including when Actualizar sets
        /// SelectedIndex; AllowCalculate suppresses that one.
        /// </summary>
        private void TipoImpuestoChanged(object sender, EventArgs e) { Calculate(); }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only during explicit disposal and only when it exists; the
            // base class then releases the form.
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        #region Generated
        /// <summary>
        /// Designer layout that places every control in BasePanel1 and wires the events:
        /// TextChanged of the three decimal edits to CalculateChanged, the combo to
        /// TipoImpuestoChanged, the check box to CheckImpuestosIncluidosChanged, key presses in the
        /// code edit to EditCodigoConceptoKeyDown and clicks on the article label to
        /// LabelArticuloClick. Tab order runs from code to article, description, quantity, price,
        /// taxes-included, discount and then the tax combo.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorFacturaOutLinea));
            this.LabelImporteTotal = new fentaNix.TBoxLabel();
            this.LabelImporteRecargo = new fentaNix.TBoxLabel();
            this.LabelImporteImpuesto = new fentaNix.TBoxLabel();
            this.LabelImporteDescuento = new fentaNix.TBoxLabel();
            this.EditDescuento = new fentaNix.TEdit();
            this.EditCantidad = new fentaNix.TEdit();
            this.EditPrecio = new fentaNix.TEdit();
            this.EditDescripcion = new fentaNix.TEdit();
            this.ComboImpuesto = new fentaNix.TComboBox();
            this.LabelBaseImponible = new fentaNix.TBoxLabel();
            this.LabelImporteInicial = new fentaNix.TBoxLabel();
            this.EditFacturableCodigo = new fentaNix.TEdit();
            this.LabelFacturableDescripcion = new fentaNix.TComboLabel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tLabel5 = new fentaNix.TLabel();
            this.CheckImpuestosIncluidos = new fentaNix.TCheckBox();
            this.tBevel1 = new fentaNix.TBevel();
            this.tBevel3 = new fentaNix.TBevel();
            this.labelPorcentajeDescuento1 = new fentaNix.TBoxLabel();
            this.tLabel3 = new fentaNix.TLabel();
            this.tLabel4 = new fentaNix.TLabel();
            this.tLabel6 = new fentaNix.TLabel();
            this.tLabel7 = new fentaNix.TLabel();
            this.tLabel8 = new fentaNix.TLabel();
            this.tLabel9 = new fentaNix.TLabel();
            this.tLabel11 = new fentaNix.TLabel();
            this.tLabel14 = new fentaNix.TLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.LabelPorcentajeImpuesto = new fentaNix.TBoxLabel();
            this.LabelPorcentajeRecargo = new fentaNix.TBoxLabel();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(315, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(396, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 442);
            this.BasePanel2.Size = new System.Drawing.Size(485, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.LabelPorcentajeRecargo);
            this.BasePanel1.Controls.Add(this.LabelPorcentajeImpuesto);
            this.BasePanel1.Controls.Add(this.label5);
            this.BasePanel1.Controls.Add(this.label4);
            this.BasePanel1.Controls.Add(this.label3);
            this.BasePanel1.Controls.Add(this.tLabel14);
            this.BasePanel1.Controls.Add(this.tLabel11);
            this.BasePanel1.Controls.Add(this.tLabel9);
            this.BasePanel1.Controls.Add(this.tLabel8);
            this.BasePanel1.Controls.Add(this.tLabel7);
            this.BasePanel1.Controls.Add(this.tLabel6);
            this.BasePanel1.Controls.Add(this.tLabel4);
            this.BasePanel1.Controls.Add(this.tLabel3);
            this.BasePanel1.Controls.Add(this.labelPorcentajeDescuento1);
            this.BasePanel1.Controls.Add(this.tBevel3);
            this.BasePanel1.Controls.Add(this.tBevel1);
            this.BasePanel1.Controls.Add(this.CheckImpuestosIncluidos);
            this.BasePanel1.Controls.Add(this.tLabel5);
            this.BasePanel1.Controls.Add(this.label2);
            this.BasePanel1.Controls.Add(this.label1);
            this.BasePanel1.Controls.Add(this.LabelFacturableDescripcion);
            this.BasePanel1.Controls.Add(this.EditFacturableCodigo);
            this.BasePanel1.Controls.Add(this.LabelImporteInicial);
            this.BasePanel1.Controls.Add(this.LabelBaseImponible);
            this.BasePanel1.Controls.Add(this.EditDescripcion);
            this.BasePanel1.Controls.Add(this.EditCantidad);
            this.BasePanel1.Controls.Add(this.EditPrecio);
            this.BasePanel1.Controls.Add(this.EditDescuento);
            this.BasePanel1.Controls.Add(this.LabelImporteDescuento);
            this.BasePanel1.Controls.Add(this.ComboImpuesto);
            this.BasePanel1.Controls.Add(this.LabelImporteImpuesto);
            this.BasePanel1.Controls.Add(this.LabelImporteRecargo);
            this.BasePanel1.Controls.Add(this.LabelImporteTotal);
            this.BasePanel1.Size = new System.Drawing.Size(485, 442);
            this.BasePanel1.TabIndex = 0;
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
            this.LabelImporteTotal.Location = new System.Drawing.Point(337, 404);
            this.LabelImporteTotal.Name = "LabelImporteTotal";
            this.LabelImporteTotal.Size = new System.Drawing.Size(134, 24);
            this.LabelImporteTotal.TabIndex = 13;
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
            this.LabelImporteRecargo.Location = new System.Drawing.Point(337, 377);
            this.LabelImporteRecargo.Name = "LabelImporteRecargo";
            this.LabelImporteRecargo.Size = new System.Drawing.Size(134, 24);
            this.LabelImporteRecargo.TabIndex = 12;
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
            this.LabelImporteImpuesto.Location = new System.Drawing.Point(337, 350);
            this.LabelImporteImpuesto.Name = "LabelImporteImpuesto";
            this.LabelImporteImpuesto.Size = new System.Drawing.Size(134, 24);
            this.LabelImporteImpuesto.TabIndex = 11;
            this.LabelImporteImpuesto.TabStop = false;
            this.LabelImporteImpuesto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.LabelImporteDescuento.Location = new System.Drawing.Point(337, 269);
            this.LabelImporteDescuento.Name = "LabelImporteDescuento";
            this.LabelImporteDescuento.Size = new System.Drawing.Size(134, 24);
            this.LabelImporteDescuento.TabIndex = 9;
            this.LabelImporteDescuento.TabStop = false;
            this.LabelImporteDescuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // EditDescuento
            // 
            this.EditDescuento.BackColor = System.Drawing.Color.White;
            this.EditDescuento.BorderColor = System.Drawing.Color.Silver;
            this.EditDescuento.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditDescuento.Comment = "";
            this.EditDescuento.CommentBold = false;
            this.EditDescuento.CommentColor = System.Drawing.Color.Gray;
            this.EditDescuento.CommentItalic = false;
            this.EditDescuento.CommentWidth = 0;
            this.EditDescuento.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditDescuento.DataType = fentaNix.TEdit.TDataType.Decimal;
            this.EditDescuento.Decimals = 2;
            this.EditDescuento.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditDescuento.ForeColor = System.Drawing.Color.Black;
            this.EditDescuento.Location = new System.Drawing.Point(257, 269);
            this.EditDescuento.MaxLength = 80;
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
            this.EditCantidad.Location = new System.Drawing.Point(337, 161);
            this.EditCantidad.MaxLength = 80;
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
            this.EditPrecio.Location = new System.Drawing.Point(337, 188);
            this.EditPrecio.MaxLength = 80;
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
            this.EditDescripcion.Location = new System.Drawing.Point(10, 131);
            this.EditDescripcion.MaxLength = 1000;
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
            this.ComboImpuesto.Location = new System.Drawing.Point(180, 323);
            this.ComboImpuesto.Name = "ComboImpuesto";
            this.ComboImpuesto.NullColor = System.Drawing.Color.Gray;
            this.ComboImpuesto.NullText = "Seleccione un elemento";
            this.ComboImpuesto.SelectedIndex = -1;
            this.ComboImpuesto.Size = new System.Drawing.Size(291, 24);
            this.ComboImpuesto.TabIndex = 7;
            this.ComboImpuesto.Text = "Seleccione un elemento";
            this.ComboImpuesto.SelectedIndexChanged += new System.EventHandler(this.TipoImpuestoChanged);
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
            this.LabelBaseImponible.Location = new System.Drawing.Point(337, 296);
            this.LabelBaseImponible.Name = "LabelBaseImponible";
            this.LabelBaseImponible.Size = new System.Drawing.Size(134, 24);
            this.LabelBaseImponible.TabIndex = 8;
            this.LabelBaseImponible.TabStop = false;
            this.LabelBaseImponible.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.LabelImporteInicial.Location = new System.Drawing.Point(337, 242);
            this.LabelImporteInicial.Name = "LabelImporteInicial";
            this.LabelImporteInicial.Size = new System.Drawing.Size(134, 24);
            this.LabelImporteInicial.TabIndex = 7;
            this.LabelImporteInicial.TabStop = false;
            this.LabelImporteInicial.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // EditFacturableCodigo
            // 
            this.EditFacturableCodigo.BackColor = System.Drawing.Color.White;
            this.EditFacturableCodigo.BorderColor = System.Drawing.Color.Silver;
            this.EditFacturableCodigo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditFacturableCodigo.Comment = "";
            this.EditFacturableCodigo.CommentBold = true;
            this.EditFacturableCodigo.CommentColor = System.Drawing.Color.Black;
            this.EditFacturableCodigo.CommentItalic = false;
            this.EditFacturableCodigo.CommentWidth = 0;
            this.EditFacturableCodigo.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditFacturableCodigo.DataType = fentaNix.TEdit.TDataType.String;
            this.EditFacturableCodigo.Decimals = 0;
            this.EditFacturableCodigo.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditFacturableCodigo.ForeColor = System.Drawing.Color.Black;
            this.EditFacturableCodigo.Location = new System.Drawing.Point(10, 54);
            this.EditFacturableCodigo.MaxLength = 30;
            this.EditFacturableCodigo.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditFacturableCodigo.Multiline = false;
            this.EditFacturableCodigo.Name = "EditFacturableCodigo";
            this.EditFacturableCodigo.PermitirNegativos = true;
            this.EditFacturableCodigo.ReadOnly = false;
            this.EditFacturableCodigo.Size = new System.Drawing.Size(104, 24);
            this.EditFacturableCodigo.TabIndex = 0;
            this.EditFacturableCodigo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditFacturableCodigo.UseDecimalSeparator = true;
            this.EditFacturableCodigo.UseSystemPasswordChar = false;
            this.EditFacturableCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EditCodigoConceptoKeyDown);
            // 
            // LabelFacturableDescripcion
            // 
            this.LabelFacturableDescripcion.BackColor = System.Drawing.Color.White;
            this.LabelFacturableDescripcion.BorderColor = System.Drawing.Color.Silver;
            this.LabelFacturableDescripcion.BorderVisible = true;
            this.LabelFacturableDescripcion.Comment = "";
            this.LabelFacturableDescripcion.CommentBold = true;
            this.LabelFacturableDescripcion.CommentColor = System.Drawing.Color.Black;
            this.LabelFacturableDescripcion.CommentItalic = false;
            this.LabelFacturableDescripcion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LabelFacturableDescripcion.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.LabelFacturableDescripcion.Image = ((System.Drawing.Bitmap)(resources.GetObject("LabelFacturableDescripcion.Image")));
            this.LabelFacturableDescripcion.Location = new System.Drawing.Point(120, 54);
            this.LabelFacturableDescripcion.Name = "LabelFacturableDescripcion";
            this.LabelFacturableDescripcion.Size = new System.Drawing.Size(351, 24);
            this.LabelFacturableDescripcion.TabIndex = 1;
            this.LabelFacturableDescripcion.Click += new System.EventHandler(this.LabelArticuloClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(7, 91);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(256, 15);
            this.label2.TabIndex = 14;
            this.label2.Text = "Datos que se mostrarán en la linea de factura";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(7, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 15);
            this.label1.TabIndex = 13;
            this.label1.Text = "Buscar elemento por:";
            // 
            // tLabel5
            // 
            this.tLabel5.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel5.Location = new System.Drawing.Point(10, 269);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Size = new System.Drawing.Size(164, 24);
            this.tLabel5.TabIndex = 19;
            this.tLabel5.TabStop = false;
            this.tLabel5.Text = "Descuentos";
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
            this.CheckImpuestosIncluidos.Location = new System.Drawing.Point(337, 215);
            this.CheckImpuestosIncluidos.Name = "CheckImpuestosIncluidos";
            this.CheckImpuestosIncluidos.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(200)))));
            this.CheckImpuestosIncluidos.Size = new System.Drawing.Size(134, 24);
            this.CheckImpuestosIncluidos.TabIndex = 5;
            this.CheckImpuestosIncluidos.Tag = "1";
            this.CheckImpuestosIncluidos.Text = "Impuestos incluidos";
            this.CheckImpuestosIncluidos.TrueColor = System.Drawing.Color.Black;
            this.CheckImpuestosIncluidos.TrueText = "Si";
            this.CheckImpuestosIncluidos.OnCheckedChanged += new System.Action(this.CheckImpuestosIncluidosChanged);
            // 
            // tBevel1
            // 
            this.tBevel1.DotLength = 1;
            this.tBevel1.DottedSeparation = 1;
            this.tBevel1.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
            this.tBevel1.LineColor = System.Drawing.Color.Silver;
            this.tBevel1.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel1.Location = new System.Drawing.Point(10, 32);
            this.tBevel1.Name = "tBevel1";
            this.tBevel1.Size = new System.Drawing.Size(461, 1);
            this.tBevel1.TabIndex = 82;
            this.tBevel1.TabStop = false;
            this.tBevel1.Text = "tBevel1";
            // 
            // tBevel3
            // 
            this.tBevel3.DotLength = 1;
            this.tBevel3.DottedSeparation = 1;
            this.tBevel3.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
            this.tBevel3.LineColor = System.Drawing.Color.Silver;
            this.tBevel3.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel3.Location = new System.Drawing.Point(7, 109);
            this.tBevel3.Name = "tBevel3";
            this.tBevel3.Size = new System.Drawing.Size(464, 1);
            this.tBevel3.TabIndex = 84;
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
            this.labelPorcentajeDescuento1.CommentBold = false;
            this.labelPorcentajeDescuento1.CommentColor = System.Drawing.Color.Gray;
            this.labelPorcentajeDescuento1.CommentItalic = false;
            this.labelPorcentajeDescuento1.Location = new System.Drawing.Point(180, 269);
            this.labelPorcentajeDescuento1.Name = "labelPorcentajeDescuento1";
            this.labelPorcentajeDescuento1.Size = new System.Drawing.Size(74, 24);
            this.labelPorcentajeDescuento1.TabIndex = 86;
            this.labelPorcentajeDescuento1.TabStop = false;
            this.labelPorcentajeDescuento1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel3
            // 
            this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel3.Location = new System.Drawing.Point(10, 161);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(321, 24);
            this.tLabel3.TabIndex = 95;
            this.tLabel3.TabStop = false;
            this.tLabel3.Text = "Cantidad";
            // 
            // tLabel4
            // 
            this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel4.Location = new System.Drawing.Point(10, 188);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(321, 24);
            this.tLabel4.TabIndex = 96;
            this.tLabel4.TabStop = false;
            this.tLabel4.Text = "Precio";
            // 
            // tLabel6
            // 
            this.tLabel6.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel6.Location = new System.Drawing.Point(10, 242);
            this.tLabel6.Name = "tLabel6";
            this.tLabel6.Size = new System.Drawing.Size(321, 24);
            this.tLabel6.TabIndex = 97;
            this.tLabel6.TabStop = false;
            this.tLabel6.Text = "Importe";
            // 
            // tLabel7
            // 
            this.tLabel7.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel7.Location = new System.Drawing.Point(10, 296);
            this.tLabel7.Name = "tLabel7";
            this.tLabel7.Size = new System.Drawing.Size(321, 24);
            this.tLabel7.TabIndex = 98;
            this.tLabel7.TabStop = false;
            this.tLabel7.Text = "B. Imponible";
            // 
            // tLabel8
            // 
            this.tLabel8.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel8.Location = new System.Drawing.Point(10, 350);
            this.tLabel8.Name = "tLabel8";
            this.tLabel8.Size = new System.Drawing.Size(164, 24);
            this.tLabel8.TabIndex = 99;
            this.tLabel8.TabStop = false;
            this.tLabel8.Text = "Importe impuesto";
            // 
            // tLabel9
            // 
            this.tLabel9.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel9.Location = new System.Drawing.Point(10, 404);
            this.tLabel9.Name = "tLabel9";
            this.tLabel9.Size = new System.Drawing.Size(321, 24);
            this.tLabel9.TabIndex = 100;
            this.tLabel9.TabStop = false;
            this.tLabel9.Text = "Total";
            // 
            // tLabel11
            // 
            this.tLabel11.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel11.Location = new System.Drawing.Point(10, 377);
            this.tLabel11.Name = "tLabel11";
            this.tLabel11.Size = new System.Drawing.Size(164, 24);
            this.tLabel11.TabIndex = 101;
            this.tLabel11.TabStop = false;
            this.tLabel11.Text = "Importe recargo";
            // 
            // tLabel14
            // 
            this.tLabel14.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel14.Location = new System.Drawing.Point(10, 323);
            this.tLabel14.Name = "tLabel14";
            this.tLabel14.Size = new System.Drawing.Size(164, 24);
            this.tLabel14.TabIndex = 102;
            this.tLabel14.TabStop = false;
            this.tLabel14.Text = "Impuesto";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 15);
            this.label3.TabIndex = 103;
            this.label3.Text = "Descripción";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 15);
            this.label4.TabIndex = 104;
            this.label4.Text = "Código";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(117, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 15);
            this.label5.TabIndex = 105;
            this.label5.Text = "Descripción";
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
            this.LabelPorcentajeImpuesto.Location = new System.Drawing.Point(180, 350);
            this.LabelPorcentajeImpuesto.Name = "LabelPorcentajeImpuesto";
            this.LabelPorcentajeImpuesto.Size = new System.Drawing.Size(151, 24);
            this.LabelPorcentajeImpuesto.TabIndex = 106;
            this.LabelPorcentajeImpuesto.TabStop = false;
            this.LabelPorcentajeImpuesto.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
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
            this.LabelPorcentajeRecargo.Location = new System.Drawing.Point(180, 377);
            this.LabelPorcentajeRecargo.Name = "LabelPorcentajeRecargo";
            this.LabelPorcentajeRecargo.Size = new System.Drawing.Size(151, 24);
            this.LabelPorcentajeRecargo.TabIndex = 107;
            this.LabelPorcentajeRecargo.TabStop = false;
            this.LabelPorcentajeRecargo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // TEditorFacturaOutLinea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(485, 490);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TEditorFacturaOutLinea";
            this.Text = "TFichaFacturaLinea";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
