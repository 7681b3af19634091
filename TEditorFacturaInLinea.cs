/*
 * Edits a single line of an invoice in a dialog, creating it under a parent invoice ID or loading
 * it by its own ID. The constructor builds the controls, loads the tax list, and then calls
 * Actualizar, which fills every control from the shared Linea object while recalculation is
 * switched off. After that, each change to quantity, price, discount, tax or the taxes-included
 * box runs Calculate, which copies all inputs into Linea, recomputes it and refreshes the amount
 * labels. An article can be picked by typing a code and pressing Enter or through a picker, and
 * this updates only the article fields and, when the article is found, the description. Aceptar
 * validates the line and then saves it, updates the invoice header and sends a change message, all
 * in one transaction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace fentaNix
{    
    /// <summary>
    /// The dialog result is set to OK only when the save transaction returns an empty message;
    /// after any validation or save failure the dialog stays open.
    /// </summary>
    internal class TEditorFacturaInLinea : TEditorForm
    {                        
        /// <summary>
        /// Set once by SetParams. Actualizar reads it as either a parent ID or a line ID, depending
        /// on Nuevo.
        /// </summary>
        private int        ID;                        
        private bool       Nuevo = true;  
        /// <summary>
        /// Calculate checks this flag. While it is false, input change events leave Linea
        /// unchanged. Only Actualizar sets it to false, and it sets it back to true before it
        /// returns.
        /// </summary>
        private bool       AllowCalculate = true;     
        /// <summary>
        /// This is the single model that every handler shares: Actualizar loads it, Calculate and
        /// SetArticulo write to it, and Aceptar saves it. The same instance is reused on every
        /// reload instead of being replaced.
        /// </summary>
        private TFacturaInLinea       Linea         = new TFacturaInLinea();
        private TImpuesto             DefaultImpuesto   = new TImpuesto();
        /// <summary>
        /// Positions in this list are the combo's indices, so ComboImpuesto.Items must always be
        /// built from this same list.
        /// </summary>
        private TImpuestoList         Impuestos     = new TImpuestoList();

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
        private TBoxLabel LabelImporteBase;
        private TEdit EditPrecio;
        private TEdit EditCantidad;
        private TEdit EditDescripcion;
        private TEdit EditCodigo;
        private TComboLabel EditArticulo;
        private TBoxLabel labelPorcentajeDescuento1;
        private TBevel tBevel3;
        private TBevel tBevel1;
        private TLabel tLabel4;
        private TLabel tLabel6;
        private TLabel tLabel13;
        private TLabel tLabel10;
        private TLabel tLabel14;
        private TCheckBox CheckImpuestosIncluidos;
        private TBoxLabel LabelPorcentajeRecargo;
        private TBoxLabel LabelPorcentajeImpuesto;
        private TLabel tLabel11;
        private TLabel tLabel8;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        
        /// <summary>
        /// InitializeComponent must run first, because Init writes the tax names into
        /// ComboImpuesto, which InitializeComponent creates.
        /// </summary>
        public TEditorFacturaInLinea( int id, bool nuevo)
        {
            InitializeComponent();  
            Init();
            SetParams( id, nuevo );
        }

        private void Init()
        {
            // Init must run before SetParams, because Actualizar uses DefaultImpuesto for new
            // lines and the tax list for the combo index.
            DefaultImpuesto               = TCommands.GetDefaultImpuesto(); 
            // The tax list is limited to the default tax's type, and the combo indices match this
            // list's positions, which Calculate relies on through GetItem.
            Impuestos.SelectAllByTipo( DefaultImpuesto.Tipo );
            ComboImpuesto.Items           = Impuestos.GetStringArray();
        }

        private void SetParams( int id, bool nuevo )
        {
            ID    = id;   
            Nuevo = nuevo;
            Actualizar();
        }

        protected override void Actualizar()
        {
            TApp.SetWaitCursor();
            // For a new line ID is the invoice ID; for an existing line it is the line's own ID.
            if ( Nuevo )
            {
                this.Text = "Nueva linea"; 
                // Because Linea is reused, it is initialized here before its parent ID and default
                // tax are assigned.
                Linea.Init();               
                Linea.FacturaID   = ID;                 
                Linea.ImpuestoID  = DefaultImpuesto.ID;
            }
            else
            {     
                this.Text = "Modificar linea";                   
                Linea.Select( ID );   
            }
            // The first discount percentage always comes from the invoice header, whether the line
            // is new or existing, so a header discount change is picked up each time the dialog
            // reloads.
            Linea.PorcentajeDescuento1    = new  TFacturaInCabecera( Linea.FacturaID ).PorcentajeDescuento;
            // Recalculates after the header discount is applied, so that the amounts shown by
            // MostrarCalculados already include that percentage.
            Linea.Calculate();
            // Turn off recalculation while the controls are filled from the loaded line, since
            // each assignment below fires CalculateChanged and would otherwise write half-filled
            // control values back into the line.
            AllowCalculate = false;
            MostrarArticulo();
            MostrarDescripcion();
            EditCantidad.Text             = Linea.Cantidad.ToString();
            EditPrecio.Text               = Linea.Precio.ToString();            
            CheckImpuestosIncluidos.Checked = Linea.ImpuestosIncluidos;
            labelPorcentajeDescuento1.Text = TPorcentajeManager.AsPorcentajeString( Linea.PorcentajeDescuento1 );
            EditDescuento.Text            = Linea.PorcentajeDescuento2.ToString();            
            // The index is looked up in the list loaded in Init, which only holds taxes of the
            // default tax's type.
            ComboImpuesto.SelectedIndex   = Impuestos.GetIndex( Linea.ImpuestoID );
            // Shows the amounts computed at the Linea.Calculate call above, not values read back
            // from the controls.
            MostrarCalculados();
            // Recalculation is only enabled once every control holds the line's stored values, so
            // later edits start from a consistent line.
            AllowCalculate = true;
            // Puts the focus on the code box, so the user can type an article code and press Enter
            // right away.
            this.ActiveControl            = EditCodigo;
            TApp.RestoreCursor();
        }                

        /// <summary>
        /// Only formats values that are already stored in Linea and computes nothing itself, so
        /// Linea.Calculate must run before it; both Actualizar and Calculate call it in that order.
        /// </summary>
        private void MostrarCalculados()
        {            
            LabelImporteBase.Text         = TMonedaManager.AsMonedaString( Linea.ImporteInicial );
            LabelImporteDescuento.Text    = TMonedaManager.AsMonedaString( Linea.GetImporteDescuento() );
            LabelBaseImponible.Text       = TMonedaManager.AsMonedaString( Linea.BaseImponible );
            LabelPorcentajeImpuesto.Text  = TPorcentajeManager.AsPorcentajeString( Linea.PorcentajeImpuesto );            
            LabelImporteImpuesto.Text     = TMonedaManager.AsMonedaString( Linea.ImporteImpuesto );
            LabelPorcentajeRecargo.Text   = TPorcentajeManager.AsPorcentajeString( Linea.PorcentajeRecargo );            
            LabelImporteRecargo.Text      = TMonedaManager.AsMonedaString( Linea.ImporteRecargo );
            LabelImporteTotal.Text        = TMonedaManager.AsMonedaString( Linea.ImporteTotal );
        }                    

        private void MostrarArticulo()
        {
            EditCodigo.Text          = Linea.ArticuloCodigo;            
            EditArticulo.Text        = Linea.ArticuloDescripcion;            
        }

        private void MostrarDescripcion()
        {
            EditDescripcion.Text          = Linea.Descripcion;
        }

        /// <summary>
        /// Only the Return key is handled, and every other key goes to the control as usual.
        /// SetArticulo is called even when the code matches no article. In that case
        /// Linea.ArticuloID stays 0, so only the article fields are redrawn and the typed
        /// description is kept.
        /// </summary>
        private void EditSolvevikKeyDown( object sender, System.Windows.Forms.KeyEventArgs e )
        {
            switch ( e.KeyCode )
            {
                case Keys.Return:
                    string                    codigo   = EditCodigo.ToString();
                    SetArticulo( new TArticulo( codigo ) );                          
                    break;               
            }            
        }     

        private void EditArticuloClick( object sender, EventArgs e )
        {            
            // A null result means the picker returned no article, and Linea is left as it was.
            TArticulo     f     = TCommands.SelectArticulo();
            if ( f != null )
            {
                SetArticulo( f );
            }
        }
        
        private void SetArticulo( TArticulo f )
        {
            Linea.SetArticulo( f );            
            // Neither Calculate nor MostrarCalculados runs here, so the amount labels are only
            // refreshed on the next input change.
            MostrarArticulo();   
            // The description is only replaced when the lookup found an article, so an unknown
            // code keeps whatever description the user already typed.
            if ( Linea.ArticuloID != 0 )
            {
                SetDescripcion();
            }
        }

        /// <summary>
        /// Overwrites the description in both Linea and the edit box. The user can still change the
        /// box afterwards, because ValidarDatos reads it back on accept.
        /// </summary>
        private void SetDescripcion()
        {
            Linea.Descripcion          = Linea.ArticuloDescripcion;
            MostrarDescripcion();            
        }
        
        /// <summary>
        /// Adapts the EventHandler signature for the text boxes and the combo. The check box calls
        /// Calculate directly through an Action.
        /// </summary>
        private void CalculateChanged( object sender, EventArgs e )
        {
            Calculate();
        }

        private void Calculate()
        {
            if ( AllowCalculate )
            {
                // Every input is read back into the line on each change, not just the edited one,
                // so the line always matches the whole form before Calculate runs.
                TImpuesto       i       = Impuestos.GetItem( ComboImpuesto.SelectedIndex );                
                Linea.SetImpuesto( i );
                Linea.Cantidad          = EditCantidad.ToDecimal();                        
                Linea.Precio            = EditPrecio.ToDecimal();
                Linea.ImpuestosIncluidos = CheckImpuestosIncluidos.Checked;
                // The editable discount is the second percentage; the first one stays as the
                // header value set in Actualizar.
                Linea.PorcentajeDescuento2 = EditDescuento.ToDecimal();                                        
                Linea.Calculate();
                MostrarCalculados();
            }
       }        
        
        /// <summary>
        /// Collects every problem before showing anything, so the user sees them all at once. For
        /// example, an empty description together with a quantity of 0 gives one message box with
        /// two lines, and the method returns false.
        /// </summary>
        private bool ValidarDatos()
        {
            // The description is taken from the edit box here because it has no change handler; it
            // is copied to the line only on accept.
            Linea.Descripcion          = EditDescripcion.ToString();    
            string        mensaje    = "";
            if ( Linea.Descripcion == "" )
            {
                mensaje += "Falta la descripción\n";
            }
            // Quantity is checked against the last computed value, which Calculate keeps in sync
            // with the quantity box.
            if ( Linea.Cantidad == 0 )
            {
                mensaje += "Falta la cantidad\n";
            }
            if ( mensaje != "" )
            {
                MessageBox.Show( mensaje, "Error de validación" );
            }
            return (
                    ( mensaje == "" )
                  );
        }

        /// <summary>
        /// When validation or the transaction fails, DialogResult is left unset, so the user can
        /// correct the data and accept again.
        /// </summary>
        protected override void Aceptar()
        {                        
            // The wait cursor is restored on every path, including validation failure and a failed
            // transaction.
            TApp.SetWaitCursor();                          
            if ( ValidarDatos() )
            {
                // Execute runs inside one transaction, so the line save, the header update and the
                // notification succeed or fail together; an empty message means success.
                string    msg    = Linea.Database.ExecuteTransaction( new System.Action( Execute ) );
                if ( msg == "" )
                {                    
                    DialogResult = DialogResult.OK;
                }
                else
                {
                     MessageBox.Show( msg, "Error" ); 
                }
            }
            TApp.RestoreCursor();           
        }  
        
        /// <summary>
        /// The line is saved before the header is updated, so the header totals include this line.
        /// </summary>
        private void Execute()
        {    
            Linea.Save(); 
            new TFacturaIn( Linea.FacturaID ).UpdateCabecera();
            // The change is announced last, after both writes, so listeners see the updated
            // invoice.
            TCommands.SendMessage( new TMessage( TMessageType.FacturaInModificada, Linea.FacturaID ));            
        }        

        /// <summary>
        /// InitializeComponent never assigns components, so the null check is what lets disposal
        /// continue to base.Dispose without an exception.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        /// <summary>
        /// Wires the recalculation events: the quantity, price and discount boxes use TextChanged,
        /// and the tax combo uses SelectedIndexChanged, all going to CalculateChanged. The
        /// taxes-included box calls Calculate directly. The description box has no handler, the
        /// code box handles KeyDown, and the article label handles Click. The tab order runs from
        /// code to article, description, quantity, price, the taxes-included box, discount and tax.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorFacturaInLinea));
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
            this.LabelImporteBase = new TBoxLabel();
            this.EditPrecio = new TEdit();
            this.EditCantidad = new TEdit();
            this.EditDescripcion = new TEdit();
            this.EditCodigo = new TEdit();
            this.EditArticulo = new TComboLabel();
            this.labelPorcentajeDescuento1 = new TBoxLabel();
            this.tBevel3 = new TBevel();
            this.tBevel1 = new TBevel();
            this.tLabel4 = new TLabel();
            this.tLabel6 = new TLabel();
            this.tLabel13 = new TLabel();
            this.tLabel10 = new TLabel();
            this.tLabel14 = new TLabel();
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
            this.BasePanel2.Location = new System.Drawing.Point(0, 445);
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
            this.BasePanel1.Controls.Add(this.tLabel13);
            this.BasePanel1.Controls.Add(this.tLabel10);
            this.BasePanel1.Controls.Add(this.tLabel14);
            this.BasePanel1.Controls.Add(this.tLabel6);
            this.BasePanel1.Controls.Add(this.tLabel4);
            this.BasePanel1.Controls.Add(this.tBevel3);
            this.BasePanel1.Controls.Add(this.tBevel1);
            this.BasePanel1.Controls.Add(this.labelPorcentajeDescuento1);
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
            this.BasePanel1.Controls.Add(this.LabelImporteBase);
            this.BasePanel1.Controls.Add(this.EditPrecio);
            this.BasePanel1.Controls.Add(this.EditCantidad);
            this.BasePanel1.Controls.Add(this.EditDescripcion);
            this.BasePanel1.Controls.Add(this.EditCodigo);
            this.BasePanel1.Controls.Add(this.EditArticulo);
            this.BasePanel1.Size = new System.Drawing.Size(486, 445);
            this.BasePanel1.TabIndex = 0;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(11, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(256, 15);
            this.label4.TabIndex = 78;
            this.label4.Text = "Datos que se mostrarán en la linea de factura";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(11, 15);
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
            this.LabelImporteTotal.Location = new System.Drawing.Point(341, 405);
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
            this.LabelImporteRecargo.Location = new System.Drawing.Point(341, 375);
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
            this.LabelImporteImpuesto.Location = new System.Drawing.Point(341, 348);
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
            this.LabelBaseImponible.Location = new System.Drawing.Point(341, 294);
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
            this.LabelImporteDescuento.Location = new System.Drawing.Point(341, 267);
            this.LabelImporteDescuento.Name = "LabelImporteDescuento";
            this.LabelImporteDescuento.Size = new System.Drawing.Size(134, 24);
            this.LabelImporteDescuento.TabIndex = 70;
            this.LabelImporteDescuento.TabStop = false;
            this.LabelImporteDescuento.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tLabel12
            // 
            this.tLabel12.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel12.Location = new System.Drawing.Point(14, 321);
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
            this.ComboImpuesto.Location = new System.Drawing.Point(184, 321);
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
            this.tLabel7.Location = new System.Drawing.Point(14, 267);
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
            this.EditDescuento.DataType = TEdit.TDataType.Decimal;
            this.EditDescuento.Decimals = 2;
            this.EditDescuento.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditDescuento.ForeColor = System.Drawing.Color.Black;
            this.EditDescuento.Location = new System.Drawing.Point(261, 267);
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
            // LabelImporteBase
            // 
            this.LabelImporteBase.BackColor = System.Drawing.Color.LightYellow;
            this.LabelImporteBase.BorderColor = System.Drawing.Color.Silver;
            this.LabelImporteBase.BorderDotSeparation = 1;
            this.LabelImporteBase.BorderDotted = false;
            this.LabelImporteBase.BorderVisible = true;
            this.LabelImporteBase.Comment = "";
            this.LabelImporteBase.CommentBold = true;
            this.LabelImporteBase.CommentColor = System.Drawing.Color.Black;
            this.LabelImporteBase.CommentItalic = false;
            this.LabelImporteBase.Location = new System.Drawing.Point(341, 240);
            this.LabelImporteBase.Name = "LabelImporteBase";
            this.LabelImporteBase.Size = new System.Drawing.Size(134, 24);
            this.LabelImporteBase.TabIndex = 58;
            this.LabelImporteBase.TabStop = false;
            this.LabelImporteBase.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.EditPrecio.Location = new System.Drawing.Point(341, 186);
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
            this.EditCantidad.Location = new System.Drawing.Point(341, 159);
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
            this.EditDescripcion.Location = new System.Drawing.Point(14, 132);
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
            this.EditCodigo.Location = new System.Drawing.Point(14, 55);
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
            this.EditCodigo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EditSolvevikKeyDown);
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
            this.EditArticulo.Location = new System.Drawing.Point(124, 55);
            this.EditArticulo.Name = "EditArticulo";
            this.EditArticulo.Size = new System.Drawing.Size(351, 24);
            this.EditArticulo.TabIndex = 1;
            this.EditArticulo.Click += new System.EventHandler(this.EditArticuloClick);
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
            this.labelPorcentajeDescuento1.Location = new System.Drawing.Point(184, 267);
            this.labelPorcentajeDescuento1.Name = "labelPorcentajeDescuento1";
            this.labelPorcentajeDescuento1.Size = new System.Drawing.Size(74, 24);
            this.labelPorcentajeDescuento1.TabIndex = 87;
            this.labelPorcentajeDescuento1.TabStop = false;
            this.labelPorcentajeDescuento1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tBevel3
            // 
            this.tBevel3.DotLength = 1;
            this.tBevel3.DottedSeparation = 1;
            this.tBevel3.LineAlign = TBevelLineAlign.TOP;
            this.tBevel3.LineColor = System.Drawing.Color.Silver;
            this.tBevel3.LineType = TBevelLineType.DOTTED;
            this.tBevel3.Location = new System.Drawing.Point(14, 110);
            this.tBevel3.Name = "tBevel3";
            this.tBevel3.Size = new System.Drawing.Size(461, 1);
            this.tBevel3.TabIndex = 90;
            this.tBevel3.TabStop = false;
            this.tBevel3.Text = "tBevel3";
            // 
            // tBevel1
            // 
            this.tBevel1.DotLength = 1;
            this.tBevel1.DottedSeparation = 1;
            this.tBevel1.LineAlign = TBevelLineAlign.TOP;
            this.tBevel1.LineColor = System.Drawing.Color.Silver;
            this.tBevel1.LineType = TBevelLineType.DOTTED;
            this.tBevel1.Location = new System.Drawing.Point(14, 33);
            this.tBevel1.Name = "tBevel1";
            this.tBevel1.Size = new System.Drawing.Size(461, 1);
            this.tBevel1.TabIndex = 89;
            this.tBevel1.TabStop = false;
            this.tBevel1.Text = "tBevel1";
            // 
            // tLabel4
            // 
            this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel4.Location = new System.Drawing.Point(14, 159);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(321, 24);
            this.tLabel4.TabIndex = 95;
            this.tLabel4.TabStop = false;
            this.tLabel4.Text = "Cantidad";
            // 
            // tLabel6
            // 
            this.tLabel6.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel6.Location = new System.Drawing.Point(14, 186);
            this.tLabel6.Name = "tLabel6";
            this.tLabel6.Size = new System.Drawing.Size(321, 24);
            this.tLabel6.TabIndex = 97;
            this.tLabel6.TabStop = false;
            this.tLabel6.Text = "Precio";
            // 
            // tLabel13
            // 
            this.tLabel13.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel13.Location = new System.Drawing.Point(14, 240);
            this.tLabel13.Name = "tLabel13";
            this.tLabel13.Size = new System.Drawing.Size(321, 24);
            this.tLabel13.TabIndex = 106;
            this.tLabel13.TabStop = false;
            this.tLabel13.Text = "Importe";
            // 
            // tLabel10
            // 
            this.tLabel10.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel10.Location = new System.Drawing.Point(14, 405);
            this.tLabel10.Name = "tLabel10";
            this.tLabel10.Size = new System.Drawing.Size(321, 24);
            this.tLabel10.TabIndex = 104;
            this.tLabel10.TabStop = false;
            this.tLabel10.Text = "Total";
            // 
            // tLabel14
            // 
            this.tLabel14.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel14.Location = new System.Drawing.Point(14, 294);
            this.tLabel14.Name = "tLabel14";
            this.tLabel14.Size = new System.Drawing.Size(321, 24);
            this.tLabel14.TabIndex = 101;
            this.tLabel14.TabStop = false;
            this.tLabel14.Text = "B. imponible";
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
            this.CheckImpuestosIncluidos.Location = new System.Drawing.Point(341, 213);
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
            this.LabelPorcentajeRecargo.Location = new System.Drawing.Point(184, 375);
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
            this.LabelPorcentajeImpuesto.Location = new System.Drawing.Point(184, 348);
            this.LabelPorcentajeImpuesto.Name = "LabelPorcentajeImpuesto";
            this.LabelPorcentajeImpuesto.Size = new System.Drawing.Size(151, 24);
            this.LabelPorcentajeImpuesto.TabIndex = 110;
            this.LabelPorcentajeImpuesto.TabStop = false;
            this.LabelPorcentajeImpuesto.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            // 
            // tLabel11
            // 
            this.tLabel11.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel11.Location = new System.Drawing.Point(14, 375);
            this.tLabel11.Name = "tLabel11";
            this.tLabel11.Size = new System.Drawing.Size(164, 24);
            this.tLabel11.TabIndex = 109;
            this.tLabel11.TabStop = false;
            this.tLabel11.Text = "Importe recargo";
            // 
            // tLabel8
            // 
            this.tLabel8.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel8.Location = new System.Drawing.Point(14, 348);
            this.tLabel8.Name = "tLabel8";
            this.tLabel8.Size = new System.Drawing.Size(164, 24);
            this.tLabel8.TabIndex = 108;
            this.tLabel8.TabStop = false;
            this.tLabel8.Text = "Importe impuesto";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 114);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 15);
            this.label1.TabIndex = 112;
            this.label1.Text = "Descripción";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(121, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 15);
            this.label5.TabIndex = 114;
            this.label5.Text = "Descripción";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 15);
            this.label2.TabIndex = 113;
            this.label2.Text = "Código";
            // 
            // TEditorFacturaInLinea
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(486, 493);
            this.Name = "TEditorFacturaInLinea";
            this.Text = "Editor de linea de factura";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            this.ResumeLayout(false);

         }                 
    }
}
