/*
 * Edits two tax settings kept as parameters: the tax type, stored as a position in the combo list,
 * and the IRPF withholding percentage. Both values are read when the form object is created. The
 * constructor then fills the combo from the tax list, locks it when any document table has rows,
 * and shows the stored values. On accept, the values are taken from the controls and Execute
 * writes them and announces the change.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using fentaNix;

namespace fentaNix
{
    //**************************************************************************
    internal class TEditorConfiguracionImpuestos : TEditorForm
    {
        private IContainer components;
        private TLabel tLabel4;
        private TComboBox ComboTipoImpuesto;
        private TLabel tLabel2;
        private TEdit EditRetencion;
        private Label label2;
        private Label label1;

        /// <summary>
        /// Parameter 27 holds a position in the combo list, not a code. It keeps its meaning only
        /// while Impuestos lists the tax types in the same order.
        /// </summary>
        private int     TipoImpuesto = TApp.AsInteger(TParametro.Select(TApp.ParamTipoImpuesto));
        /// <summary>
        /// Field initializers run before the constructor body, so each new instance of the dialog
        /// reads the current parameters again.
        /// </summary>
        private decimal  Retencion    = TApp.AsDecimal(TParametro.Select(TApp.ParamPorcentajeIRPF));
        private TImpuestoList Impuestos = new TImpuestoList();
        //**********************************************************************
        public TEditorConfiguracionImpuestos()
        {
            InitializeComponent();
            Init();
            Actualizar();
        }
        //**********************************************************************
        private void Init()
        {
            Impuestos.SelectAll();
            ComboTipoImpuesto.Items = Impuestos.GetStringArray();
            // The tax type can be changed only while no documents exist.
            ComboTipoImpuesto.Enabled = !HayDocumentosCreados();
        }
        //**********************************************************************
        protected override void Actualizar()
        {
            TApp.SetWaitCursor();
            // Items must already be filled, which is why the constructor runs Init before
            // Actualizar.
            ComboTipoImpuesto.SelectedIndex = TipoImpuesto;

            // ToString uses the current culture, the same culture EditRetencion's keys and
            // ToDecimal use, so the value can be read back; it is written with two decimals only
            // after the field is left.
            EditRetencion.Text = Retencion.ToString();
            
            this.ActiveControl = ComboTipoImpuesto;
            TApp.RestoreCursor();
        }
        //**********************************************************************
        protected override void Aceptar()
        {
            TApp.SetWaitCursor();
            // The position is stored as it is, just as Actualizar puts TipoImpuesto straight back
            // into SelectedIndex.
            TipoImpuesto   = ComboTipoImpuesto.SelectedIndex;
            Retencion      = EditRetencion.ToDecimal();

            // Both values are saved in one transaction. On error the dialog stays open and shows
            // the message.
            String Error = TApp.DB.ExecuteTransaction(Execute);
            if (Error == "")
            {
                base.Aceptar();
            }
            else
            {
                MessageBox.Show(Error, "Error");
            }
            TApp.RestoreCursor();
        }
        //**********************************************************************
        private bool HayDocumentosCreados()
        {
            // Checks tables T20, T22, … T32 (seven tables, every other number). It stops at the
            // first table that holds any row.
            bool Creados = false;
            int i = 20;
            while (!Creados && (i <= 32))
            {
                // A new reader is opened for each table and disposed before the next query.
                using (TFbReader reader = new TFbReader(TApp.DB))
                {
                    // The table name comes from the loop counter and is built into the text, since
                    // a table name cannot be passed as a query parameter.
                    reader.Text = "SELECT COALESCE(COUNT(*), 0) AS RESULTADO FROM T" + i.ToString();
                    reader.Open();
                    if (reader.Read())
                    {
                        Creados = reader.GetIntField("RESULTADO") > 0;
                    }
                }
                // Starting at 20, i takes 20, 22, 24, 26, 28, 30 and 32; the step to 34 ends the
                // loop.
                i = i + 2;
            }
            return Creados;
        }
        //**********************************************************************
        private void Execute()
        {
            TParametro.Save(TApp.ParamTipoImpuesto, TipoImpuesto.ToString());
            TParametro.Save(TApp.ParamPorcentajeIRPF, Retencion.ToString());
            
            // This message is sent from inside the transaction, before ExecuteTransaction returns
            // its result to Aceptar, with type CONFIGURACION_MODIFICADA and 0 as its value.
            TCommands.SendMessage(new TMessage(TMessageType.CONFIGURACION_MODIFICADA, 0));
        }
        //**********************************************************************
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //**********************************************************************
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEditorConfiguracionImpuestos));
            this.tLabel4 = new fentaNix.TLabel();
            this.ComboTipoImpuesto = new fentaNix.TComboBox();
            this.tLabel2 = new fentaNix.TLabel();
            this.EditRetencion = new fentaNix.TEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(412, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(493, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 151);
            this.BasePanel2.Size = new System.Drawing.Size(585, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.label2);
            this.BasePanel1.Controls.Add(this.label1);
            this.BasePanel1.Controls.Add(this.tLabel4);
            this.BasePanel1.Controls.Add(this.ComboTipoImpuesto);
            this.BasePanel1.Controls.Add(this.tLabel2);
            this.BasePanel1.Controls.Add(this.EditRetencion);
            this.BasePanel1.Size = new System.Drawing.Size(585, 151);
            this.BasePanel1.TabIndex = 0;
            // 
            // tLabel4
            // 
            this.tLabel4.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel4.Location = new System.Drawing.Point(12, 14);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(131, 24);
            this.tLabel4.TabIndex = 26;
            this.tLabel4.TabStop = false;
            this.tLabel4.Text = "Tipo de impuesto";
            // 
            // ComboTipoImpuesto
            // 
            this.ComboTipoImpuesto.ActiveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.ComboTipoImpuesto.AllowDeleteKey = false;
            this.ComboTipoImpuesto.BackColor = System.Drawing.Color.White;
            this.ComboTipoImpuesto.BorderColor = System.Drawing.Color.Silver;
            this.ComboTipoImpuesto.Comment = "";
            this.ComboTipoImpuesto.CommentBold = true;
            this.ComboTipoImpuesto.CommentForeColor = System.Drawing.Color.Black;
            this.ComboTipoImpuesto.CommentItalic = false;
            this.ComboTipoImpuesto.CommentWidth = 0;
            this.ComboTipoImpuesto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ComboTipoImpuesto.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ComboTipoImpuesto.ForeColor = System.Drawing.Color.Black;
            this.ComboTipoImpuesto.Image = ((System.Drawing.Bitmap)(resources.GetObject("ComboTipoImpuesto.Image")));
            this.ComboTipoImpuesto.Items = new string[0];
            this.ComboTipoImpuesto.Location = new System.Drawing.Point(149, 14);
            this.ComboTipoImpuesto.Name = "ComboTipoImpuesto";
            this.ComboTipoImpuesto.NullColor = System.Drawing.Color.Black;
            this.ComboTipoImpuesto.NullText = "Seleccionar un elemento";
            this.ComboTipoImpuesto.SelectedIndex = -1;
            this.ComboTipoImpuesto.Size = new System.Drawing.Size(419, 24);
            this.ComboTipoImpuesto.TabIndex = 0;
            this.ComboTipoImpuesto.Tag = 1;
            this.ComboTipoImpuesto.Text = "Seleccionar un elemento";
            // 
            // tLabel2
            // 
            this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel2.Location = new System.Drawing.Point(12, 112);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(131, 24);
            this.tLabel2.TabIndex = 25;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Retención I.R.P.F. (%)";
            // 
            // EditRetencion
            // 
            this.EditRetencion.BackColor = System.Drawing.Color.White;
            this.EditRetencion.BorderColor = System.Drawing.Color.Silver;
            this.EditRetencion.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditRetencion.Comment = "";
            this.EditRetencion.CommentBold = true;
            this.EditRetencion.CommentColor = System.Drawing.Color.Black;
            this.EditRetencion.CommentItalic = false;
            this.EditRetencion.CommentWidth = 0;
            this.EditRetencion.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.EditRetencion.DataType = fentaNix.TEdit.TDataType.Decimal;
            this.EditRetencion.Decimals = 2;
            this.EditRetencion.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(180)))));
            this.EditRetencion.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditRetencion.ForeColor = System.Drawing.Color.Black;
            this.EditRetencion.Location = new System.Drawing.Point(149, 112);
            this.EditRetencion.MaxLength = 100;
            this.EditRetencion.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditRetencion.Multiline = false;
            this.EditRetencion.Name = "EditRetencion";
            this.EditRetencion.PermitirNegativos = true;
            this.EditRetencion.ReadOnly = false;
            this.EditRetencion.Size = new System.Drawing.Size(419, 24);
            this.EditRetencion.TabIndex = 1;
            this.EditRetencion.Tag = 1;
            this.EditRetencion.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.EditRetencion.UseDecimalSeparator = true;
            this.EditRetencion.UseSystemPasswordChar = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(146, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 15);
            this.label1.TabIndex = 27;
            this.label1.Text = "Tipo de impuesto :";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(146, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(422, 45);
            this.label2.TabIndex = 28;
            this.label2.Text = resources.GetString("label2.Text");
            // 
            // TEditorConfiguracionImpuestos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(585, 199);
            this.Name = "TEditorConfiguracionImpuestos";
            this.Text = "Impuestos";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
