/*
 * Edits one SUPLIDO line of an outgoing invoice, held in a single TFacturaOutLinea, Linea, which
 * all the methods share. Actualizar loads or initialises Linea and then copies it into the
 * controls through the Mostrar methods. Calculate copies quantity and price back and refreshes the
 * amount. ValidarDatos copies the description back. The item can be chosen by typing a code and
 * pressing Enter or by clicking the item label, and both paths go through SetFacturable. Aceptar
 * validates and then saves through Execute inside a database transaction.
 */
using System;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Editor for one pass-through expense line of an outgoing invoice, used both to create a line
    /// and to modify one.
    /// </summary>
    internal class TEditorFacturaOutLineaSuplido : TEditorForm
    {
        private int ID;
        private bool Nuevo;
        /// <summary>
        /// Defaults to false, so Calculate ignores any text change until Actualizar has filled the
        /// form once.
        /// </summary>
        private bool AllowCalculate;
        #region variables

        private System.ComponentModel.IContainer components;
        private TComboLabel LabelFacturable;
        private TEdit EditCodigoConcepto;
        private TBoxLabel LabelImporte;
        private TEdit EditDescripcion;
        private TEdit EditCantidad;
        private TEdit EditPrecio;
        private Label label2;
        private Label label1;
        private TLabel tLabel4;
        private TLabel tLabel3;
        private TLabel tLabel2;
        private TBevel tBevel3;
        private TBevel tBevel1;
        private Label label5;
        private Label label4;
        private Label label3;
        /// <summary>
        /// The only copy of the line being edited. Edits reach it through Calculate, ValidarDatos
        /// and SetFacturable, and Execute saves it.
        /// </summary>
        private TFacturaOutLinea Linea = new TFacturaOutLinea();
        #endregion variables

        /// <summary>
        /// When nuevo is true, id is the invoice the new line belongs to. Otherwise it is the ID of
        /// the existing line to load.
        /// </summary>
        public TEditorFacturaOutLineaSuplido(int id, bool nuevo)
        {
            InitializeComponent();
            // Loads the data right away, so the form is filled before it is shown.
            SetParams(id, nuevo);
        }

        private void SetParams(int id, bool nuevo)
        {
            this.ID = id;
            this.Nuevo = nuevo;
            Actualizar();
        }

        protected override void Actualizar()
        {
            TApp.SetWaitCursor();
            if (Nuevo)
            {
                // The new line is reset first and then tied to the invoice given in ID and marked
                // as SUPLIDO.
                this.Linea.Init();
                this.Linea.FacturaID = this.ID;
                this.Linea.Tipo = TFacturaOutLineaTipo.SUPLIDO;
                this.Text = "Nuevo suplido";
            }
            else
            {
                // Loads the stored line by its own ID, so FacturaID comes from the stored line and
                // is the value Execute later uses.
                this.Linea.Select(ID);
                this.Text = "Modificar suplido";
            }

            // Filling the edits raises TextChanged on quantity and price. Calculate is blocked
            // meanwhile so a half-filled form does not write back into Linea.
            AllowCalculate = false;

            MostrarFacturable();
            MostrarLinea();
            MostrarCalculados();

            AllowCalculate = true;

            // Focus starts on the code edit, ready for a code followed by Enter.
            this.ActiveControl = this.EditCodigoConcepto;

            TApp.RestoreCursor();
        }

        private void MostrarFacturable()
        {
            this.EditCodigoConcepto.Text = Linea.ArticuloCodigo;
            this.LabelFacturable.Text = Linea.ArticuloDescripcion;
        }

        public void MostrarLinea()
        {
            this.EditDescripcion.Text = Linea.Descripcion;
            // When LoadFacturable calls this, AllowCalculate is true, so setting these texts fires
            // CalculateChanged and recomputes the amount with the item's price.
            this.EditCantidad.Text = Linea.Cantidad.ToString();
            this.EditPrecio.Text = Linea.Precio.ToString();
        }

        private void MostrarCalculados()
        {
            // Shows ImporteInicial as computed by Linea.Calculate, formatted by TMonedaManager.
            this.LabelImporte.Text = TMonedaManager.AsMonedaString(Linea.ImporteInicial);
        }

        private void CodigoConceptoKeyDown(object sender, KeyEventArgs e)
        {
            // Only Return triggers a lookup; other keys just edit the code.
            if (e.KeyCode == Keys.Return)
            {
                string c = EditCodigoConcepto.ToString();
                SetFacturable(new TArticulo(c));
            }
        }

        private void SetFacturable(TArticulo f)
        {
            // SetArticulo runs whether or not the item was found. Only the copy of description and
            // price below depends on the ID.
            this.Linea.SetArticulo(f);
            this.MostrarFacturable();
            // A zero ID means no item was found. Only a found item overwrites the description and
            // price with its own values.
            if (f.ID != 0)
            {
                LoadFacturable();
            }
        }

        private void LoadFacturable()
        {
            // Replaces whatever the user had typed in description and price with the item's
            // values.
            Linea.Descripcion = this.Linea.ArticuloDescripcion;
            Linea.Precio = this.Linea.ArticuloPrecio;
            MostrarLinea();
        }

        private void CalculateChanged(object sender, EventArgs e)
        {
            // Shared by the TextChanged events of both quantity and price.
            Calculate();
        }

        private void Calculate()
        {
            if (AllowCalculate)
            {
                // Every keystroke in quantity or price copies both edits into Linea and recomputes
                // the amount shown.
                Linea.Cantidad = EditCantidad.ToDecimal();
                Linea.Precio = EditPrecio.ToDecimal();

                // Recomputes from the two values just copied, before the amount label is
                // refreshed.
                Linea.Calculate();

                MostrarCalculados();
            }
        }

        private bool ValidarDatos()
        {
            // The description is copied from its edit only here, just before validation.
            Linea.Descripcion = EditDescripcion.ToString();

            string error = "";
            // Every missing field is collected, so one message lists them all.
            if (string.IsNullOrEmpty(Linea.ArticuloCodigo))
            {
                error += "Falta el concepto\n";
            }
            if (Linea.Descripcion == "")
            {
                error += "Falta la descripción\n";
            }
            // Only zero is rejected; negative quantities and prices pass.
            if (Linea.Cantidad == decimal.Zero)
            {
                error += "Falta la cantidad\n";
            }
            if (Linea.Precio == decimal.Zero)
            {
                error += "Falta el precio\n";
            }

            if (error != "")
            {
                MessageBox.Show(error, "Error de validación");
            }
            // True only when no check added a message.
            return error == "";
        }

        protected override void Aceptar()
        {
            TApp.SetWaitCursor();

            // On failed validation the form stays open and the cursor is still restored.
            if (ValidarDatos())
            {
                // An empty string from ExecuteTransaction means success. Only then does the form
                // close. Any other text is shown as the error and the form stays open.
                string e = TApp.DB.ExecuteTransaction(Execute);
                
                if (e == "")
                {
                    base.Aceptar();
                }
                else
                {
                    MessageBox.Show(e, "Error");
                }
            }

            TApp.RestoreCursor();
        }

        private void LabelDescripcionClick(object sender, EventArgs e)
        {
            SeleccionarFacturable();
        }

        private void SeleccionarFacturable()
        {
            // A null result leaves the current item and the edits as they are.
            TArticulo f = TCommands.SelectFacturable();
            if (f != null)
            {
                SetFacturable(f);
            }
        }

        /// <summary>
        /// Runs inside the transaction: saving the line, notifying listeners about the invoice and
        /// updating the invoice header stand or fall together.
        /// </summary>
        private void Execute()
        {
            // The line is saved before the invoice is loaded again by FacturaID and its header
            // updated.
            Linea.Save();

            // The message carries the invoice ID, not the line ID.
            TCommands.SendMessage(new TMessage(TMessageType.FacturaOutModificada, Linea.FacturaID));

            TFacturaOut t = new TFacturaOut(Linea.FacturaID);
            t.UpdateCabecera();
        }

        #region Código generado por el Diseñador de Windows Forms

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this wires the handlers: a click on LabelFacturable opens the item
        /// selector, KeyDown on the code edit looks up a code, and TextChanged on quantity and
        /// price recalculates the amount.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorFacturaOutLineaSuplido));
            this.LabelFacturable = new fentaNix.TComboLabel();
            this.EditCodigoConcepto = new fentaNix.TEdit();
            this.LabelImporte = new fentaNix.TBoxLabel();
            this.EditDescripcion = new fentaNix.TEdit();
            this.EditCantidad = new fentaNix.TEdit();
            this.EditPrecio = new fentaNix.TEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tLabel2 = new fentaNix.TLabel();
            this.tLabel3 = new fentaNix.TLabel();
            this.tLabel4 = new fentaNix.TLabel();
            this.tBevel1 = new fentaNix.TBevel();
            this.tBevel3 = new fentaNix.TBevel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(306, 8);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(387, 8);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 252);
            this.BasePanel2.Size = new System.Drawing.Size(472, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.label5);
            this.BasePanel1.Controls.Add(this.label4);
            this.BasePanel1.Controls.Add(this.label3);
            this.BasePanel1.Controls.Add(this.tBevel3);
            this.BasePanel1.Controls.Add(this.tBevel1);
            this.BasePanel1.Controls.Add(this.tLabel4);
            this.BasePanel1.Controls.Add(this.tLabel3);
            this.BasePanel1.Controls.Add(this.tLabel2);
            this.BasePanel1.Controls.Add(this.label2);
            this.BasePanel1.Controls.Add(this.label1);
            this.BasePanel1.Controls.Add(this.LabelFacturable);
            this.BasePanel1.Controls.Add(this.EditCodigoConcepto);
            this.BasePanel1.Controls.Add(this.LabelImporte);
            this.BasePanel1.Controls.Add(this.EditDescripcion);
            this.BasePanel1.Controls.Add(this.EditCantidad);
            this.BasePanel1.Controls.Add(this.EditPrecio);
            this.BasePanel1.Size = new System.Drawing.Size(472, 252);
            this.BasePanel1.TabIndex = 0;
            // 
            // LabelFacturable
            // 
            this.LabelFacturable.BackColor = System.Drawing.Color.White;
            this.LabelFacturable.BorderColor = System.Drawing.Color.Silver;
            this.LabelFacturable.BorderVisible = true;
            this.LabelFacturable.Comment = "";
            this.LabelFacturable.CommentBold = true;
            this.LabelFacturable.CommentColor = System.Drawing.Color.Black;
            this.LabelFacturable.CommentItalic = false;
            this.LabelFacturable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LabelFacturable.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.LabelFacturable.Image = ((System.Drawing.Bitmap)(resources.GetObject("LabelFacturable.Image")));
            this.LabelFacturable.Location = new System.Drawing.Point(145, 55);
            this.LabelFacturable.Name = "LabelFacturable";
            this.LabelFacturable.Size = new System.Drawing.Size(317, 24);
            this.LabelFacturable.TabIndex = 1;
            this.LabelFacturable.Click += new System.EventHandler(this.LabelDescripcionClick);
            // 
            // EditCodigoConcepto
            // 
            this.EditCodigoConcepto.BackColor = System.Drawing.Color.White;
            this.EditCodigoConcepto.BorderColor = System.Drawing.Color.Silver;
            this.EditCodigoConcepto.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditCodigoConcepto.Comment = "";
            this.EditCodigoConcepto.CommentBold = true;
            this.EditCodigoConcepto.CommentColor = System.Drawing.Color.Black;
            this.EditCodigoConcepto.CommentItalic = false;
            this.EditCodigoConcepto.CommentWidth = 0;
            this.EditCodigoConcepto.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditCodigoConcepto.DataType = fentaNix.TEdit.TDataType.String;
            this.EditCodigoConcepto.Decimals = 0;
            this.EditCodigoConcepto.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditCodigoConcepto.ForeColor = System.Drawing.Color.Black;
            this.EditCodigoConcepto.Location = new System.Drawing.Point(14, 55);
            this.EditCodigoConcepto.MaxLength = 30;
            this.EditCodigoConcepto.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditCodigoConcepto.Multiline = false;
            this.EditCodigoConcepto.Name = "EditCodigoConcepto";
            this.EditCodigoConcepto.PermitirNegativos = true;
            this.EditCodigoConcepto.ReadOnly = false;
            this.EditCodigoConcepto.Size = new System.Drawing.Size(125, 24);
            this.EditCodigoConcepto.TabIndex = 0;
            this.EditCodigoConcepto.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditCodigoConcepto.UseDecimalSeparator = true;
            this.EditCodigoConcepto.UseSystemPasswordChar = false;
            this.EditCodigoConcepto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CodigoConceptoKeyDown);
            // 
            // LabelImporte
            // 
            this.LabelImporte.BackColor = System.Drawing.Color.LightYellow;
            this.LabelImporte.BorderColor = System.Drawing.Color.Silver;
            this.LabelImporte.BorderDotSeparation = 1;
            this.LabelImporte.BorderDotted = false;
            this.LabelImporte.BorderVisible = true;
            this.LabelImporte.Comment = "";
            this.LabelImporte.CommentBold = false;
            this.LabelImporte.CommentColor = System.Drawing.Color.Gray;
            this.LabelImporte.CommentItalic = false;
            this.LabelImporte.Location = new System.Drawing.Point(337, 213);
            this.LabelImporte.Name = "LabelImporte";
            this.LabelImporte.Size = new System.Drawing.Size(125, 24);
            this.LabelImporte.TabIndex = 57;
            this.LabelImporte.TabStop = false;
            this.LabelImporte.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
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
            this.EditDescripcion.Location = new System.Drawing.Point(14, 132);
            this.EditDescripcion.MaxLength = 1000;
            this.EditDescripcion.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditDescripcion.Multiline = false;
            this.EditDescripcion.Name = "EditDescripcion";
            this.EditDescripcion.PermitirNegativos = true;
            this.EditDescripcion.ReadOnly = false;
            this.EditDescripcion.Size = new System.Drawing.Size(448, 24);
            this.EditDescripcion.TabIndex = 2;
            this.EditDescripcion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditDescripcion.UseDecimalSeparator = true;
            this.EditDescripcion.UseSystemPasswordChar = false;
            // 
            // EditCantidad
            // 
            this.EditCantidad.BackColor = System.Drawing.Color.White;
            this.EditCantidad.BorderColor = System.Drawing.Color.Silver;
            this.EditCantidad.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditCantidad.Comment = "";
            this.EditCantidad.CommentBold = false;
            this.EditCantidad.CommentColor = System.Drawing.Color.Gray;
            this.EditCantidad.CommentItalic = false;
            this.EditCantidad.CommentWidth = 0;
            this.EditCantidad.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditCantidad.DataType = fentaNix.TEdit.TDataType.Decimal;
            this.EditCantidad.Decimals = 2;
            this.EditCantidad.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditCantidad.ForeColor = System.Drawing.Color.Black;
            this.EditCantidad.Location = new System.Drawing.Point(337, 159);
            this.EditCantidad.MaxLength = 80;
            this.EditCantidad.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditCantidad.Multiline = false;
            this.EditCantidad.Name = "EditCantidad";
            this.EditCantidad.PermitirNegativos = true;
            this.EditCantidad.ReadOnly = false;
            this.EditCantidad.Size = new System.Drawing.Size(125, 24);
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
            this.EditPrecio.CommentBold = false;
            this.EditPrecio.CommentColor = System.Drawing.Color.Gray;
            this.EditPrecio.CommentItalic = false;
            this.EditPrecio.CommentWidth = 0;
            this.EditPrecio.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditPrecio.DataType = fentaNix.TEdit.TDataType.Decimal;
            this.EditPrecio.Decimals = 2;
            this.EditPrecio.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditPrecio.ForeColor = System.Drawing.Color.Black;
            this.EditPrecio.Location = new System.Drawing.Point(337, 186);
            this.EditPrecio.MaxLength = 80;
            this.EditPrecio.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditPrecio.Multiline = false;
            this.EditPrecio.Name = "EditPrecio";
            this.EditPrecio.PermitirNegativos = true;
            this.EditPrecio.ReadOnly = false;
            this.EditPrecio.Size = new System.Drawing.Size(125, 24);
            this.EditPrecio.TabIndex = 4;
            this.EditPrecio.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditPrecio.UseDecimalSeparator = true;
            this.EditPrecio.UseSystemPasswordChar = false;
            this.EditPrecio.TextChanged += new System.EventHandler(this.CalculateChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(11, 92);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(256, 15);
            this.label2.TabIndex = 63;
            this.label2.Text = "Datos que se mostrarán en la linea de factura";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(11, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(126, 15);
            this.label1.TabIndex = 62;
            this.label1.Text = "Buscar elemento por:";
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(14, 159);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(317, 24);
            this.tLabel2.TabIndex = 66;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Cantidad";
            // 
            // tLabel3
            // 
            this.tLabel3.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel3.Location = new System.Drawing.Point(14, 186);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(317, 24);
            this.tLabel3.TabIndex = 67;
            this.tLabel3.TabStop = false;
            this.tLabel3.Text = "Precio";
            // 
            // tLabel4
            // 
            this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel4.Location = new System.Drawing.Point(14, 213);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(317, 24);
            this.tLabel4.TabIndex = 68;
            this.tLabel4.TabStop = false;
            this.tLabel4.Text = "Importe";
            // 
            // tBevel1
            // 
            this.tBevel1.DotLength = 1;
            this.tBevel1.DottedSeparation = 1;
            this.tBevel1.LineAlign = fentaNix.TBevelLineAlign.BOTTOM;
            this.tBevel1.LineColor = System.Drawing.Color.Silver;
            this.tBevel1.LineType = fentaNix.TBevelLineType.DOTTED;
            this.tBevel1.Location = new System.Drawing.Point(14, 33);
            this.tBevel1.Name = "tBevel1";
            this.tBevel1.Size = new System.Drawing.Size(448, 1);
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
            this.tBevel3.Location = new System.Drawing.Point(14, 110);
            this.tBevel3.Name = "tBevel3";
            this.tBevel3.Size = new System.Drawing.Size(448, 1);
            this.tBevel3.TabIndex = 83;
            this.tBevel3.TabStop = false;
            this.tBevel3.Text = "tBevel3";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 114);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 15);
            this.label3.TabIndex = 84;
            this.label3.Text = "Descripción";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 15);
            this.label4.TabIndex = 85;
            this.label4.Text = "Código";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(142, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 15);
            this.label5.TabIndex = 86;
            this.label5.Text = "Descripción";
            // 
            // TEditorFacturaOutLineaSuplido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(472, 300);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TEditorFacturaOutLineaSuplido";
            this.Text = "Editar suplido";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion Código generado por el Diseñador de Windows Forms
    }
}
