/*
 * Shows the current license status and offers to install a license or explain how to get one. The
 * constructor builds the controls, then asks TLicencia, keyed by the hard disk serial number, for
 * its info and puts its status text in LabelEstado. Installing sets DialogResult to OK only when
 * TCommands.InstalarLicencia reports success. The Cancel button and the Escape key set
 * DialogResult to Cancel. The how-to-acquire button shows a message and leaves DialogResult
 * unchanged.
 */
#region Imports

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using fentaNix;
#endregion

namespace fentaNix
{
  internal class TEstadoLicencia : Form
  {
    private System.ComponentModel.Container components = null;
    protected System.Windows.Forms.Panel BasePanel1;
    protected System.Windows.Forms.Panel BasePanel2;
    private TBevel tBevel2;
    protected TButton BotonAceptar;
    protected TButton BotonCancelar;
    private Label label1;
    private Label LabelEstado;
    protected TButton Boton1;

    #region Constructors

    public TEstadoLicencia()
    {
      InitializeComponent();
      // Must follow InitializeComponent, since Actualizar writes to LabelEstado, which is null
      // until the designer code creates it.
      Actualizar();
    }

    #endregion

    private void Actualizar()
    {
      TApp.SetWaitCursor();

      // The license lookup runs between the wait cursor and its restore, so the user sees it
      // working.
      TLicenciaInfo info =
        new TLicencia(TApp.GetHardDiskSerialNumber()).GetInfo();
      LabelEstado.Text = info.GetEstadoString();

      TApp.RestoreCursor();
    }

    #region Methods

    private void CancelarClick(object sender, System.EventArgs e)
    {
      Cancelar();
    }

    private void Cancelar()
    {
      this.DialogResult = DialogResult.Cancel;
    }

    /// <summary>
    /// KeyPreview is set to true in InitializeComponent, so Escape reaches the form even while a
    /// button has focus. Other keys go to the base handling.
    /// </summary>
    protected override void OnKeyDown(KeyEventArgs e)
    {
      switch(e.KeyCode)
      {
        case Keys.Escape:
          this.Cancelar();
          break;
        default:
          base.OnKeyDown(e);
          break;
      }
    }

    #endregion

    private void InstalarLIcenciaClick(object sender, System.EventArgs e)
    {
      InstalarLicencia();
    }

    private void InstalarLicencia()
    {
      // On a false result DialogResult keeps its value, so the dialog stays open for another try
      // or for Cancel.
      if (TCommands.InstalarLicencia())
      {
        DialogResult = DialogResult.OK;
      }
    }

    private void ComoAdquirirClick(object sender, System.EventArgs e)
    {
      ComoAdquirir();
    }
    private void ComoAdquirir()
    {
      TCommands.ShowMensajeComoAdquirirLicencia();
    }

    #region Dispose
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
        if (components != null)
          components.Dispose();

        base.Dispose(disposing);
      }
    #endregion

    #region Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.BasePanel1 = new System.Windows.Forms.Panel();
      this.label1 = new System.Windows.Forms.Label();
      this.LabelEstado = new System.Windows.Forms.Label();
      this.BasePanel2 = new System.Windows.Forms.Panel();
      this.Boton1 = new TButton();
      this.tBevel2 = new TBevel();
      this.BotonAceptar = new TButton();
      this.BotonCancelar = new TButton();
      this.BasePanel1.SuspendLayout();
      this.BasePanel2.SuspendLayout();
      this.SuspendLayout();
      // 
      // BasePanel1
      // 
      this.BasePanel1.BackColor = System.Drawing.Color.FromArgb(
        ((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
      this.BasePanel1.Controls.Add(this.label1);
      this.BasePanel1.Controls.Add(this.LabelEstado);
      this.BasePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.BasePanel1.Location = new System.Drawing.Point(0, 0);
      this.BasePanel1.Name = "BasePanel1";
      this.BasePanel1.Size = new System.Drawing.Size(391, 56);
      this.BasePanel1.TabIndex = 7;
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F,
        System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
        ((System.Byte)(0)));
      this.label1.Location = new System.Drawing.Point(122, 8);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(148, 20);
      this.label1.TabIndex = 179;
      this.label1.Text = "Estado de la licencia";
      // 
      // LabelEstado
      // 
      this.LabelEstado.Font = new System.Drawing.Font("Segoe UI", 9F,
        System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
        ((System.Byte)(0)));
      this.LabelEstado.Location = new System.Drawing.Point(12, 28);
      this.LabelEstado.Name = "LabelEstado";
      this.LabelEstado.Size = new System.Drawing.Size(366, 20);
      this.LabelEstado.TabIndex = 178;
      this.LabelEstado.Text = "Data";
      this.LabelEstado.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // BasePanel2
      // 
      this.BasePanel2.BackColor = System.Drawing.Color.FromArgb(
        ((System.Byte)(240)), ((System.Byte)(240)), ((System.Byte)(240)));
      this.BasePanel2.Controls.Add(this.Boton1);
      this.BasePanel2.Controls.Add(this.tBevel2);
      this.BasePanel2.Controls.Add(this.BotonAceptar);
      this.BasePanel2.Controls.Add(this.BotonCancelar);
      this.BasePanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.BasePanel2.Location = new System.Drawing.Point(0, 56);
      this.BasePanel2.Name = "BasePanel2";
      this.BasePanel2.Size = new System.Drawing.Size(391, 48);
      this.BasePanel2.TabIndex = 6;
      // 
      // Boton1
      // 
      this.Boton1.BackColor = System.Drawing.Color.Gainsboro;
      this.Boton1.BorderColor = System.Drawing.Color.DarkGray;
      this.Boton1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Boton1.DisabledForeColor = System.Drawing.Color.Empty;
      this.Boton1.FocusedBackColor = System.Drawing.Color.FromArgb(
        ((System.Byte)(232)), ((System.Byte)(239)), ((System.Byte)(247)));
      this.Boton1.FocusedBorderColor = System.Drawing.Color.FromArgb(
        ((System.Byte)(164)), ((System.Byte)(206)), ((System.Byte)(249)));
      this.Boton1.FocusedForeColor = System.Drawing.Color.Black;
      this.Boton1.ForeColor = System.Drawing.Color.Black;
      this.Boton1.Image = null;
      this.Boton1.ImageMargin = new System.Windows.Forms.Padding(0);
      this.Boton1.Location = new System.Drawing.Point(14, 10);
      this.Boton1.Menu = null;
      this.Boton1.Name = "Boton1";
      this.Boton1.PressedBackColor = System.Drawing.Color.FromArgb(
        ((System.Byte)(201)), ((System.Byte)(224)), ((System.Byte)(247)));
      this.Boton1.Size = new System.Drawing.Size(171, 28);
      this.Boton1.TabIndex = 35;
      this.Boton1.Text = "¿Cómo adquirir una licencia?";
      this.Boton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.Boton1.Click += new System.EventHandler(this.ComoAdquirirClick);
      // 
      // tBevel2
      // 
      this.tBevel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.tBevel2.DotLength = 1;
      this.tBevel2.DottedSeparation = 1;
      this.tBevel2.LineAlign = TBevelLineAlign.BOTTOM;
      this.tBevel2.LineColor = System.Drawing.Color.DarkGray;
      this.tBevel2.LineType = TBevelLineType.SIMPLE;
      this.tBevel2.Location = new System.Drawing.Point(0, 0);
      this.tBevel2.Name = "tBevel2";
      this.tBevel2.Size = new System.Drawing.Size(391, 1);
      this.tBevel2.TabIndex = 34;
      this.tBevel2.TabStop = false;
      this.tBevel2.Text = "tBevel2";
      // 
      // BotonAceptar
      // 
      this.BotonAceptar.BackColor = System.Drawing.Color.Gainsboro;
      this.BotonAceptar.BorderColor = System.Drawing.Color.DarkGray;
      this.BotonAceptar.Cursor = System.Windows.Forms.Cursors.Hand;
      this.BotonAceptar.DisabledForeColor = System.Drawing.Color.Empty;
      this.BotonAceptar.FocusedBackColor = System.Drawing.Color.FromArgb(
        ((System.Byte)(232)), ((System.Byte)(239)), ((System.Byte)(247)));
      this.BotonAceptar.FocusedBorderColor = System.Drawing.Color.FromArgb(
        ((System.Byte)(164)), ((System.Byte)(206)), ((System.Byte)(249)));
      this.BotonAceptar.FocusedForeColor = System.Drawing.Color.Black;
      this.BotonAceptar.ForeColor = System.Drawing.Color.Black;
      this.BotonAceptar.Image = null;
      this.BotonAceptar.ImageMargin = new System.Windows.Forms.Padding(0);
      this.BotonAceptar.Location = new System.Drawing.Point(191, 10);
      this.BotonAceptar.Menu = null;
      this.BotonAceptar.Name = "BotonAceptar";
      this.BotonAceptar.PressedBackColor = System.Drawing.Color.FromArgb(
        ((System.Byte)(201)), ((System.Byte)(224)), ((System.Byte)(247)));
      this.BotonAceptar.Size = new System.Drawing.Size(104, 28);
      this.BotonAceptar.TabIndex = 32;
      this.BotonAceptar.Text = "Instalar licencia";
      this.BotonAceptar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.BotonAceptar.Click += new System.EventHandler(this.InstalarLIcenciaClick);
      // 
      // BotonCancelar
      // 
      this.BotonCancelar.BackColor = System.Drawing.Color.Gainsboro;
      this.BotonCancelar.BorderColor = System.Drawing.Color.DarkGray;
      this.BotonCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
      this.BotonCancelar.DisabledForeColor = System.Drawing.Color.Empty;
      this.BotonCancelar.FocusedBackColor = System.Drawing.Color.FromArgb(
        ((System.Byte)(232)), ((System.Byte)(239)), ((System.Byte)(247)));
      this.BotonCancelar.FocusedBorderColor = System.Drawing.Color.FromArgb(
        ((System.Byte)(164)), ((System.Byte)(206)), ((System.Byte)(249)));
      this.BotonCancelar.FocusedForeColor = System.Drawing.Color.Black;
      this.BotonCancelar.ForeColor = System.Drawing.Color.Black;
      this.BotonCancelar.Image = null;
      this.BotonCancelar.ImageMargin = new System.Windows.Forms.Padding(0);
      this.BotonCancelar.Location = new System.Drawing.Point(301, 10);
      this.BotonCancelar.Menu = null;
      this.BotonCancelar.Name = "BotonCancelar";
      this.BotonCancelar.PressedBackColor = System.Drawing.Color.FromArgb(
        ((System.Byte)(201)), ((System.Byte)(224)), ((System.Byte)(247)));
      this.BotonCancelar.Size = new System.Drawing.Size(75, 28);
      this.BotonCancelar.TabIndex = 33;
      this.BotonCancelar.Text = "Cancelar";
      this.BotonCancelar.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.BotonCancelar.Click += new System.EventHandler(this.CancelarClick);
      // 
      // TEstadoLicencia
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(240)),
        ((System.Byte)(240)), ((System.Byte)(240)));
      this.ClientSize = new System.Drawing.Size(391, 104);
      this.Controls.Add(this.BasePanel1);
      this.Controls.Add(this.BasePanel2);
      this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular,
        System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.KeyPreview = true;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "TEstadoLicencia";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "FACTUTalreza";
      this.BasePanel1.ResumeLayout(false);
      this.BasePanel1.PerformLayout();
      this.BasePanel2.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

  }
}
