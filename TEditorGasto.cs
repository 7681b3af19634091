/*
 * Dialog that fills one TGasto from a date box, a category picker, a description box and an amount
 * box, and then saves it. The constructor stores the ID and calls Actualizar, which either starts
 * a blank expense dated today (ID 0) or selects the stored one, then shows its values. Clicking
 * the category label opens TApp.SelectPartidaGasto and copies the chosen category into
 * Gasto.Partida. Aceptar copies and checks the fields in ValidarDatos, then runs Execute inside
 * TApp.DB.ExecuteTransaction to save and announce the change. The dialog closes with OK only on an
 * empty error string.
 */
using System;
using System.Windows.Forms;

namespace fentaNix
{
    /// <summary>
    /// Dialog that creates (ID 0) or edits one expense by its ID. The category is picked with
    /// TBuscarPartidaGasto.
    /// </summary>
    class TEditorGasto : TEditorForm
    {

        int ID;
        /// <summary>
        /// Kept for the dialog's whole life: the picker writes into Gasto.Partida at once, while
        /// the other fields are copied in only by ValidarDatos.
        /// </summary>
        TGasto Gasto = new TGasto();

        public TEditorGasto(int id)
        {
            InitializeComponent();
            SetParams(id);
        }

        void SetParams(int id)
        {
            ID = id;
            Actualizar();
        }

        protected override void Actualizar()
        {
            TApp.SetWaitCursor();

            // An ID of zero starts a blank expense dated today; any other value loads that record.
            if (ID == 0)
            {
                Gasto.Init();
                Gasto.Fecha = DateTime.Today;
                LabelTitulo.Text = "Nuevo gasto";
            }
            else
            {
                Gasto.Select(ID);
                LabelTitulo.Text = "Modificar gasto";
            }

            EditFecha.Text = TApp.AsString(Gasto.Fecha);
            EditDescripcion.Text = Gasto.Descripcion;
            EditCantidad.Text = Gasto.Cantidad.ToString();
            MostrarPartida();

            this.ActiveControl = EditFecha;

            TApp.RestoreCursor();
        }

        private void MostrarPartida()
        {
            EditPartida.Text = Gasto.Partida.Descripcion;
        }

        private void SeleccionarPartidaClick(object sender, EventArgs e)
        {
            SeleccionarPartida();
        }

        private void SeleccionarPartida()
        {
            // A null selection means the picker was dismissed; the current category is then kept.
            TPartidaGasto partida = TApp.SelectPartidaGasto();
            if (partida != null)
            {
                Gasto.Partida.LoadFrom(partida);
                MostrarPartida();
            }
        }

        protected override void Aceptar()
        {
            // The wait cursor spans both the check and the save, and RestoreCursor sits after the
            // if, so it runs on every path, including a failed check.
            TApp.SetWaitCursor();

            if (ValidarDatos())
            {
                string error = TApp.DB.ExecuteTransaction(Execute);

                if (error == "")
                    this.DialogResult = DialogResult.OK;
                else
                    MessageBox.Show(error);

            }

            TApp.RestoreCursor();
        }

        private bool ValidarDatos()
        {
            Gasto.Fecha = EditFecha.ToDateTime();
            Gasto.Descripcion = EditDescripcion.ToString();
            Gasto.Cantidad = EditCantidad.ToDecimal();

            string error = "";
            // DateTime.MinValue is taken as no date entered.
            if (Gasto.Fecha == DateTime.MinValue) error += "Falta la fecha\n";
            // A Partida ID of 0 counts as no category chosen.
            if (Gasto.Partida.ID == 0) error += "Falta la partida\n";
            // Only an amount of exactly zero is refused; negatives pass, matching
            // PermitirNegativos = true set in NewEdit.
            if (Gasto.Cantidad == 0) error += "Falta la cantidad\n";

            if (error != "")
                MessageBox.Show(error);

            // Every failing check adds a line, so one message box can list, for example, both the
            // missing date and the missing amount.
            return (error == "");
        }

        private void Execute()
        {
            Gasto.Save();

            // ID is the value the dialog was opened with, so zero announces a creation.
            TCommands.SendMessage(new TMessage(ID == 0 ? TMessageType.GastoCreado : TMessageType.GastoModificado, Gasto.ID));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds one edit box at x 111 and the given top, 374 wide; Decimal boxes get 2 decimals,
        /// and any non-String type is right-aligned, as with the Date and Decimal boxes below.
        /// </summary>
        private TEdit NewEdit(string name, TEdit.TDataType dataType, int maxLength, int top, int tabIndex)
        {
            TEdit edit = new TEdit();
            edit.BackColor = System.Drawing.Color.White;
            edit.BorderColor = System.Drawing.Color.Silver;
            edit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            edit.Comment = "";
            edit.CommentBold = true;
            edit.CommentColor = System.Drawing.Color.Black;
            edit.CommentItalic = false;
            edit.CommentWidth = 0;
            edit.Cursor = System.Windows.Forms.Cursors.IBeam;
            edit.DataType = dataType;
            edit.Decimals = dataType == TEdit.TDataType.Decimal ? 2 : 0;
            edit.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            edit.ForeColor = System.Drawing.Color.Black;
            edit.Location = new System.Drawing.Point(111, top);
            edit.MaxLength = maxLength;
            edit.MinimumSize = new System.Drawing.Size(0, 18);
            edit.Multiline = false;
            edit.Name = name;
            edit.PermitirNegativos = true;
            edit.ReadOnly = false;
            edit.Size = new System.Drawing.Size(374, 24);
            edit.TabIndex = tabIndex;
            edit.TextAlign = dataType == TEdit.TDataType.String ? System.Windows.Forms.HorizontalAlignment.Left : System.Windows.Forms.HorizontalAlignment.Right;
            edit.UseDecimalSeparator = true;
            edit.UseSystemPasswordChar = false;
            return edit;
        }

        /// <summary>
        /// Labels sit at x 12 on the same top as their edit box, so each row lines up, for example
        /// Fecha and EditFecha both at 70.
        /// </summary>
        private TLabel NewLabel(string text, int top)
        {
            TLabel label = new TLabel();
            label.DotColor = System.Drawing.Color.DarkGray;
            label.Location = new System.Drawing.Point(12, top);
            label.Size = new System.Drawing.Size(93, 24);
            label.TabStop = false;
            label.Text = text;
            return label;
        }

        /// <summary>
        /// Rows sit 27 pixels apart (70, 97, 124, 151), and the tab order follows them from 0 to 3,
        /// with EditPartida at 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.EditFecha = NewEdit("EditFecha", TEdit.TDataType.Date, 50, 70, 0);
            this.EditPartida = new TComboLabel();
            this.EditDescripcion = NewEdit("EditDescripcion", TEdit.TDataType.String, 250, 124, 2);
            this.EditCantidad = NewEdit("EditCantidad", TEdit.TDataType.Decimal, 50, 151, 3);
            this.label1 = new System.Windows.Forms.Label();
            this.tBevel1 = new TBevel();
            this.LabelTitulo = new System.Windows.Forms.Label();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(329, 10);
            this.BotonAceptar.TabIndex = 0;
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Location = new System.Drawing.Point(410, 10);
            this.BotonCancelar.TabIndex = 1;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 190);
            this.BasePanel2.Size = new System.Drawing.Size(500, 48);
            this.BasePanel2.TabIndex = 1;
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.label1);
            this.BasePanel1.Controls.Add(this.tBevel1);
            this.BasePanel1.Controls.Add(this.LabelTitulo);
            this.BasePanel1.Controls.Add(NewLabel("Fecha", 70));
            this.BasePanel1.Controls.Add(NewLabel("Partida", 97));
            this.BasePanel1.Controls.Add(NewLabel("Descripción", 124));
            this.BasePanel1.Controls.Add(NewLabel("Cantidad", 151));
            this.BasePanel1.Controls.Add(this.EditFecha);
            this.BasePanel1.Controls.Add(this.EditPartida);
            this.BasePanel1.Controls.Add(this.EditDescripcion);
            this.BasePanel1.Controls.Add(this.EditCantidad);
            this.BasePanel1.Size = new System.Drawing.Size(500, 190);
            this.BasePanel1.TabIndex = 0;
            // 
            // EditPartida
            // 
            this.EditPartida.BackColor = System.Drawing.Color.White;
            this.EditPartida.BorderColor = System.Drawing.Color.Silver;
            this.EditPartida.BorderVisible = true;
            this.EditPartida.Comment = "";
            this.EditPartida.CommentBold = true;
            this.EditPartida.CommentColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.EditPartida.CommentItalic = false;
            this.EditPartida.Cursor = System.Windows.Forms.Cursors.Hand;
            this.EditPartida.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
            this.EditPartida.ForeColor = System.Drawing.Color.Black;
            this.EditPartida.Location = new System.Drawing.Point(111, 97);
            this.EditPartida.Name = "EditPartida";
            this.EditPartida.Size = new System.Drawing.Size(374, 24);
            this.EditPartida.TabIndex = 1;
            this.EditPartida.Click += new EventHandler(this.SeleccionarPartidaClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 15);
            this.label1.TabIndex = 275;
            this.label1.Text = "Teclado : Cancelar (Esc)";
            // 
            // tBevel1
            // 
            this.tBevel1.DotLength = 1;
            this.tBevel1.DottedSeparation = 1;
            this.tBevel1.LineAlign = TBevelLineAlign.TOP;
            this.tBevel1.LineColor = System.Drawing.Color.Silver;
            this.tBevel1.LineType = TBevelLineType.DOTTED;
            this.tBevel1.Location = new System.Drawing.Point(12, 58);
            this.tBevel1.Name = "tBevel1";
            this.tBevel1.Size = new System.Drawing.Size(472, 1);
            this.tBevel1.TabIndex = 274;
            this.tBevel1.TabStop = false;
            this.tBevel1.Text = "tBevel1";
            // 
            // LabelTitulo
            // 
            this.LabelTitulo.AutoSize = true;
            this.LabelTitulo.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelTitulo.Location = new System.Drawing.Point(12, 15);
            this.LabelTitulo.Name = "LabelTitulo";
            this.LabelTitulo.Size = new System.Drawing.Size(168, 20);
            this.LabelTitulo.TabIndex = 272;
            this.LabelTitulo.Text = "Editar gasto";
            // 
            // TEditorGasto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 238);
            this.Name = "TEditorGasto";
            this.Text = "Gasto";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private TEdit EditFecha;
        private TComboLabel EditPartida;
        private TEdit EditDescripcion;
        private TEdit EditCantidad;
        private System.Windows.Forms.Label label1;
        private TBevel tBevel1;
        private System.Windows.Forms.Label LabelTitulo;

    }
}
