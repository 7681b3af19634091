/*
 * A small menu for choosing what to insert into an invoice. Each of the three action buttons
 * stores a code in Result and closes with OK, and Cancel stores 0 and closes with Cancel. Result
 * starts at 0 from Inicializar.
 */
using System;
using System.Windows.Forms;

using fentaNix;

namespace fentaNix
{
  class TMenuInsertarFacturaLinea : TForm
  {
    public TMenuInsertarFacturaLinea()
    {
      InitializeComponent();
      // Inicializar runs before Actualizar, so Result is 0 before any button can be used.
      Inicializar();
      Actualizar();
    }

    /// <summary>
    /// 0 means cancelled, 1 a new line, 2 a comment and 3 a pass-through expense. Callers read it
    /// after the dialog closes.
    /// </summary>
    public int Result { get; private set; }

    private void Inicializar()
    {
      Result = 0;
    }

    protected override void Actualizar()
    {
      {
        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

        // Initial focus goes to the new-line button, making it the keyboard default.
        ActiveControl = BotonLinea;

        // Restores the form's own cursor rather than a saved value.
        System.Windows.Forms.Cursor.Current = this.Cursor;
      }
    }
    
    private void NuevaLineaClick(object sender, EventArgs e)
    {
      NuevaLinea();
    }

    private void NuevaLinea()
    {
      // Result is set before Aceptar, because setting DialogResult closes a modal form.
      Result = 1;
      Aceptar();
    }

    private void NuevoComentario()
    {
      Result = 2;
      Aceptar();
    }

    private void NuevoSuplido()
    {
      Result = 3;
      Aceptar();
    }

    /// <summary>
    /// A call from outside closes with OK and leaves Result unchanged, which is 0 unless a button
    /// set it.
    /// </summary>
    public void Aceptar()
    {
      DialogResult = DialogResult.OK;
    }

    private void Cancelar()
    {
      // Leaves Result unchanged. CancelarClick sets it to 0 before calling this.
      DialogResult = DialogResult.Cancel;
    }

    private void CancelarClick(object sender, EventArgs e)
    {
      // Result is reset to 0 so callers see that nothing was chosen.
      Result = 0;
      Cancelar();
    }

    private void NuevoComentarioClick(object sender, EventArgs e)
    {
      NuevoComentario();
    }

    private void NuevoSuplido_Click(object sender, EventArgs e)
    {
      NuevoSuplido();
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
    /// The tab order runs new line, comment, pass-through expense, then cancel, matching the
    /// buttons' order from top to bottom. tButton1 is the pass-through expense button.
    /// </summary>
    private void InitializeComponent()
    {
      this.BotonLinea = new fentaNix.TButton();
      this.BotonComentario = new fentaNix.TButton();
      this.BotonCancelar = new fentaNix.TButton();
      this.tButton1 = new fentaNix.TButton();
      this.SuspendLayout();
      // 
      // BotonLinea
      // 
      this.BotonLinea.BackColor = System.Drawing.Color.Gainsboro;
      this.BotonLinea.BorderColor = System.Drawing.Color.DarkGray;
      this.BotonLinea.Cursor = System.Windows.Forms.Cursors.Hand;
      this.BotonLinea.DisabledForeColor = System.Drawing.Color.Empty;
      this.BotonLinea.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
      this.BotonLinea.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(206)))), ((int)(((byte)(249)))));
      this.BotonLinea.FocusedForeColor = System.Drawing.Color.Black;
      this.BotonLinea.ForeColor = System.Drawing.Color.Black;
      this.BotonLinea.Image = null;
      this.BotonLinea.ImageMargin = new System.Windows.Forms.Padding(0);
      this.BotonLinea.Location = new System.Drawing.Point(9, 10);
      this.BotonLinea.Menu = null;
      this.BotonLinea.Name = "BotonLinea";
      this.BotonLinea.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(247)))));
      this.BotonLinea.Size = new System.Drawing.Size(176, 28);
      this.BotonLinea.TabIndex = 0;
      this.BotonLinea.Text = "Nueva linea";
      this.BotonLinea.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.BotonLinea.Click += new System.EventHandler(this.NuevaLineaClick);
      // 
      // BotonComentario
      // 
      this.BotonComentario.BackColor = System.Drawing.Color.Gainsboro;
      this.BotonComentario.BorderColor = System.Drawing.Color.DarkGray;
      this.BotonComentario.Cursor = System.Windows.Forms.Cursors.Hand;
      this.BotonComentario.DisabledForeColor = System.Drawing.Color.Empty;
      this.BotonComentario.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
      this.BotonComentario.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(206)))), ((int)(((byte)(249)))));
      this.BotonComentario.FocusedForeColor = System.Drawing.Color.Black;
      this.BotonComentario.ForeColor = System.Drawing.Color.Black;
      this.BotonComentario.Image = null;
      this.BotonComentario.ImageMargin = new System.Windows.Forms.Padding(0);
      this.BotonComentario.Location = new System.Drawing.Point(9, 44);
      this.BotonComentario.Menu = null;
      this.BotonComentario.Name = "BotonComentario";
      this.BotonComentario.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(247)))));
      this.BotonComentario.Size = new System.Drawing.Size(176, 28);
      this.BotonComentario.TabIndex = 1;
      this.BotonComentario.Text = "Nuevo comentario";
      this.BotonComentario.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.BotonComentario.Click += new System.EventHandler(this.NuevoComentarioClick);
      // 
      // BotonCancelar
      // 
      this.BotonCancelar.BackColor = System.Drawing.Color.Gainsboro;
      this.BotonCancelar.BorderColor = System.Drawing.Color.DarkGray;
      this.BotonCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
      this.BotonCancelar.DisabledForeColor = System.Drawing.Color.Empty;
      this.BotonCancelar.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
      this.BotonCancelar.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(206)))), ((int)(((byte)(249)))));
      this.BotonCancelar.FocusedForeColor = System.Drawing.Color.Black;
      this.BotonCancelar.ForeColor = System.Drawing.Color.Black;
      this.BotonCancelar.Image = null;
      this.BotonCancelar.ImageMargin = new System.Windows.Forms.Padding(0);
      this.BotonCancelar.Location = new System.Drawing.Point(9, 127);
      this.BotonCancelar.Menu = null;
      this.BotonCancelar.Name = "BotonCancelar";
      this.BotonCancelar.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(247)))));
      this.BotonCancelar.Size = new System.Drawing.Size(176, 28);
      this.BotonCancelar.TabIndex = 3;
      this.BotonCancelar.Text = "Cancelar (Esc)";
      this.BotonCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.BotonCancelar.Click += new System.EventHandler(this.CancelarClick);
      // 
      // tButton1
      // 
      this.tButton1.BackColor = System.Drawing.Color.Gainsboro;
      this.tButton1.BorderColor = System.Drawing.Color.DarkGray;
      this.tButton1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.tButton1.DisabledForeColor = System.Drawing.Color.Empty;
      this.tButton1.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
      this.tButton1.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(206)))), ((int)(((byte)(249)))));
      this.tButton1.FocusedForeColor = System.Drawing.Color.Black;
      this.tButton1.ForeColor = System.Drawing.Color.Black;
      this.tButton1.Image = null;
      this.tButton1.ImageMargin = new System.Windows.Forms.Padding(0);
      this.tButton1.Location = new System.Drawing.Point(9, 78);
      this.tButton1.Menu = null;
      this.tButton1.Name = "tButton1";
      this.tButton1.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(247)))));
      this.tButton1.Size = new System.Drawing.Size(176, 28);
      this.tButton1.TabIndex = 2;
      this.tButton1.Text = "Nuevo suplido";
      this.tButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.tButton1.Click += new System.EventHandler(this.NuevoSuplido_Click);
      // 
      // TMenuInsertarFacturaLinea
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(195, 165);
      this.ControlBox = false;
      this.Controls.Add(this.tButton1);
      this.Controls.Add(this.BotonCancelar);
      this.Controls.Add(this.BotonComentario);
      this.Controls.Add(this.BotonLinea);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "TMenuInsertarFacturaLinea";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Insertar";
      this.ResumeLayout(false);

    }

    private System.ComponentModel.IContainer components = null;

    protected TButton BotonLinea;
    protected TButton BotonComentario;
    protected TButton BotonCancelar;
    protected TButton tButton1;
  }
}
