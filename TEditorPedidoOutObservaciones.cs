/*
 * Loads an outgoing order header by its ID, shows its remarks in a multiline box, and on accept
 * saves them inside a database transaction. Actualizar refills the box from a fresh Select each
 * time it runs. Aceptar runs Execute through ExecuteTransaction, which updates the remarks and
 * then broadcasts a modified-order message with the header's ID.
 */
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
  /// <summary>
  /// Edits only the remarks of an existing outgoing order; the header is loaded by ID on open and
  /// on refresh.
  /// </summary>
  class TEditorPedidoOutObservaciones : TEditorForm
  {
    private System.ComponentModel.IContainer components;
    private TEdit EditObservaciones;

    private TPedidoOutCabecera Cabecera = new TPedidoOutCabecera();

    /// <summary>
    /// Set once by SetParams; every call to Actualizar reloads the header using this value.
    /// </summary>
    private int ID;

    public TEditorPedidoOutObservaciones(int id)
    {
      // Must run before SetParams, because Actualizar writes into EditObservaciones, which is
      // created here.
      InitializeComponent();
      this.SetParams(id);
    }

    private void SetParams(int id)
    {
      this.ID = id;
      this.Actualizar();
    }

    protected override void Actualizar()
    {
      TApp.SetWaitCursor();
      Cabecera.Select(ID);
      EditObservaciones.Text = Cabecera.Observaciones;
      this.ActiveControl = EditObservaciones;
      TApp.RestoreCursor();
    }

    protected override void Aceptar()
    {
      TApp.SetWaitCursor();
      // Only the remarks are written back, through UpdateObservaciones, so other header fields are
      // left untouched.
      Cabecera.Observaciones = EditObservaciones.ToString();
      string errmsg = TApp.DB.ExecuteTransaction(Execute);
      // The dialog closes through the base Aceptar only when the transaction returns no error
      // text.
      if (errmsg == "")
        base.Aceptar();
      else
        MessageBox.Show(errmsg, "Error");
      TApp.RestoreCursor();
    }

    private void Execute()
    {
      Cabecera.UpdateObservaciones();
      // Sent inside the transaction callback, after the remarks update call.
      TCommands.SendMessage(new TMessage(TMessageType.PedidoOutModificado, Cabecera.ID));
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.EditObservaciones = new TEdit();
      this.BasePanel2.SuspendLayout();
      this.BasePanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // BotonAceptar
      // 
      this.BotonAceptar.Location = new Point(335, 10);
      this.BotonAceptar.TabIndex = 0;
      // 
      // BotonCancelar
      // 
      this.BotonCancelar.Location = new Point(416, 10);
      this.BotonCancelar.TabIndex = 1;
      // 
      // BasePanel2
      // 
      this.BasePanel2.Location = new Point(0, 169);
      this.BasePanel2.Size = new Size(503, 48);
      this.BasePanel2.TabIndex = 1;
      // 
      // BasePanel1
      // 
      this.BasePanel1.Controls.Add(this.EditObservaciones);
      this.BasePanel1.Size = new Size(503, 169);
      this.BasePanel1.TabIndex = 0;
      // 
      // EditObservaciones
      // 
      this.EditObservaciones.BackColor = Color.White;
      this.EditObservaciones.BorderColor = Color.Silver;
      this.EditObservaciones.CharacterCasing = CharacterCasing.Normal;
      this.EditObservaciones.Comment = "";
      this.EditObservaciones.CommentBold = true;
      this.EditObservaciones.CommentColor = Color.Gray;
      this.EditObservaciones.CommentItalic = false;
      this.EditObservaciones.CommentWidth = 0;
      this.EditObservaciones.Cursor = Cursors.IBeam;
      this.EditObservaciones.DataType = TEdit.TDataType.String;
      this.EditObservaciones.Decimals = 0;
      this.EditObservaciones.FocusedBackColor = Color.FromArgb(255, 255, 200);
      this.EditObservaciones.ForeColor = Color.Black;
      this.EditObservaciones.Location = new Point(11, 11);
      this.EditObservaciones.MaxLength = 250;
      this.EditObservaciones.MinimumSize = new Size(0, 34);
      this.EditObservaciones.Multiline = true;
      this.EditObservaciones.Name = "EditObservaciones";
      this.EditObservaciones.PermitirNegativos = true;
      this.EditObservaciones.ReadOnly = false;
      this.EditObservaciones.Size = new Size(480, 147);
      this.EditObservaciones.TabIndex = 0;
      this.EditObservaciones.TextAlign = HorizontalAlignment.Left;
      this.EditObservaciones.UseDecimalSeparator = true;
      this.EditObservaciones.UseSystemPasswordChar = false;
      // 
      // TEditorPedidoOutObservaciones
      // 
      this.AutoScaleDimensions = new SizeF(7F, 15F);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.ClientSize = new Size(503, 217);
      this.Name = "TEditorPedidoOutObservaciones";
      this.Text = "Observaciones";
      this.BasePanel2.ResumeLayout(false);
      this.BasePanel1.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
