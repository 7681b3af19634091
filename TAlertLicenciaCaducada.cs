/*
 * Shows a license-expired notice with two actions. One button shows instructions for getting a
 * license. The other calls the license installer and closes the notice only when that call reports
 * success. The inherited accept button is hidden and Aceptar is overridden with an empty body, so
 * accepting does nothing here.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
//
namespace fentaNix {
  //
  internal class TAlertLicenciaCaducada : TEditorForm {
    private System.ComponentModel.IContainer components;
    protected TButton Boton1;
    private Label label2;
    private Label label1;
    protected TButton tButton1;
    //
    public TAlertLicenciaCaducada() {
      InitializeComponent();
      Init();
    }
    /// <summary>
    /// With no parent, the form centres on screen and appears in the taskbar; otherwise it centres
    /// on the parent and stays out of the taskbar.
    /// </summary>
    private void Init() {
      if (this.Parent == null) {
        this.StartPosition = FormStartPosition.CenterScreen;
        this.ShowInTaskbar = true;
      } else {
        this.StartPosition = FormStartPosition.CenterParent;
        this.ShowInTaskbar = false;
      }
      this.ActiveControl = Boton1;
    }
    protected override void Aceptar() {

    }
    private void ComoAdquirirLicencia() {
      TApp.SetWaitCursor();
      TCommands.ShowMensajeComoAdquirirLicencia();
      TApp.RestoreCursor();
    }
    private void ComoAdquirirLicenciaClick(object sender, EventArgs e) {
      ComoAdquirirLicencia();
    }
    private void InstalarLicenciaClick(object sender, EventArgs e) {
      InstalarLicencia();
    }
    /// <summary>
    /// On false the notice stays open, so the user can retry or read the instructions.
    /// </summary>
    private void InstalarLicencia() {
      if (TCommands.InstalarLicencia()) {
        this.Close();
      }
    }
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    private void InitializeComponent() {
      this.label1 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.Boton1 = new fentaNix.TButton();
      this.tButton1 = new fentaNix.TButton();
      this.BasePanel2.SuspendLayout();
      this.BasePanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // BotonAceptar
      // 
      this.BotonAceptar.Location = new System.Drawing.Point(85, 0);
      this.BotonAceptar.Size = new System.Drawing.Size(115, 28);
      this.BotonAceptar.TabIndex = 0;
      this.BotonAceptar.Text = "Instalar licencia";
      this.BotonAceptar.Visible = false;
      // 
      // BotonCancelar
      // 
      this.BotonCancelar.Location = new System.Drawing.Point(327, 10);
      this.BotonCancelar.TabIndex = 1;
      // 
      // BasePanel2
      // 
      this.BasePanel2.Controls.Add(this.tButton1);
      this.BasePanel2.Controls.Add(this.Boton1);
      this.BasePanel2.Location = new System.Drawing.Point(0, 66);
      this.BasePanel2.Size = new System.Drawing.Size(415, 48);
      this.BasePanel2.TabIndex = 0;
      this.BasePanel2.Controls.SetChildIndex(this.BotonCancelar, 0);
      this.BasePanel2.Controls.SetChildIndex(this.BotonAceptar, 0);
      this.BasePanel2.Controls.SetChildIndex(this.Boton1, 0);
      this.BasePanel2.Controls.SetChildIndex(this.tButton1, 0);
      // 
      // BasePanel1
      // 
      this.BasePanel1.Controls.Add(this.label2);
      this.BasePanel1.Controls.Add(this.label1);
      this.BasePanel1.Size = new System.Drawing.Size(415, 66);
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.Location = new System.Drawing.Point(14, 14);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(175, 20);
      this.label1.TabIndex = 0;
      this.label1.Text = "La licencia ha caducado.";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Location = new System.Drawing.Point(15, 34);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(385, 15);
      this.label2.TabIndex = 1;
      this.label2.Text = "Para continuar utilizando FACTUTalreza es necesario adquirir una licencia";
      // 
      // Boton1
      // 
      this.Boton1.BackColor = System.Drawing.Color.Gainsboro;
      this.Boton1.BorderColor = System.Drawing.Color.DarkGray;
      this.Boton1.Cursor = System.Windows.Forms.Cursors.Hand;
      this.Boton1.DisabledForeColor = System.Drawing.Color.Empty;
      this.Boton1.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
      this.Boton1.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(206)))), ((int)(((byte)(249)))));
      this.Boton1.FocusedForeColor = System.Drawing.Color.Black;
      this.Boton1.ForeColor = System.Drawing.Color.Black;
      this.Boton1.Image = null;
      this.Boton1.ImageMargin = new System.Windows.Forms.Padding(0);
      this.Boton1.Location = new System.Drawing.Point(29, 10);
      this.Boton1.Menu = null;
      this.Boton1.Name = "Boton1";
      this.Boton1.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(247)))));
      this.Boton1.Size = new System.Drawing.Size(171, 28);
      this.Boton1.TabIndex = 33;
      this.Boton1.Text = "¿Cómo adquirir una licencia?";
      this.Boton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.Boton1.Click += new System.EventHandler(this.ComoAdquirirLicenciaClick);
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
      this.tButton1.Location = new System.Drawing.Point(206, 10);
      this.tButton1.Menu = null;
      this.tButton1.Name = "tButton1";
      this.tButton1.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(247)))));
      this.tButton1.Size = new System.Drawing.Size(115, 28);
      this.tButton1.TabIndex = 35;
      this.tButton1.Text = "Instalar licencia";
      this.tButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.tButton1.Click += new System.EventHandler(this.InstalarLicenciaClick);
      // 
      // TAlertLicenciaCaducada
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(415, 114);
      this.Name = "TAlertLicenciaCaducada";
      this.Text = "FACTUTalreza";
      this.BasePanel2.ResumeLayout(false);
      this.BasePanel1.ResumeLayout(false);
      this.BasePanel1.PerformLayout();
      this.ResumeLayout(false);

    }

  }

}
