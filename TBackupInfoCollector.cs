/*
 * Edits the stored backup settings. Actualizar loads four TParametro values into the shared Info
 * and mirrors them into the controls. Aceptar copies the controls back into Info, validates them,
 * and saves the four values in one database transaction. Only after that does it run the inherited
 * accept, and GetInfo then hands Info to the caller. A folder can be picked through the button or
 * through the folder edit's OnControlReturnPressed event.
 */
using System;
using System.IO.Compression;
using System.Windows.Forms;
//
namespace fentaNix {
  //
  internal class TBackupInfoCollector : TEditorForm {
    private System.ComponentModel.IContainer components;
    private TLabel tLabel2;
    private TLabel tLabel1;
    private TEdit EditFileName;
    private TEdit EditFolder;
    protected TButton tButton1;
    private TCheckBox CheckAddDateTime;
    private TCheckBox CheckOverride;
    private TBackupInfo Info = new TBackupInfo();
    //
    public TBackupInfoCollector() {
      InitializeComponent();
      Actualizar();
    }
    //
    protected override void Actualizar() {
      TApp.SetWaitCursor();
      Info.Folder         = TParametro.Select(TParametroCodigo.BackupDestination);
      Info.FileName       = TParametro.Select(TParametroCodigo.BackupDestinationFilename);
      Info.AddDateTime    = TApp.AsBoolean(TParametro.Select(TParametroCodigo.BackupDestinationAddDateTime));
      Info.OverrideIfExits= TApp.AsBoolean(TParametro.Select(TParametroCodigo.BackupDestinationOverride));
      EditFolder.Text     = Info.Folder;
      EditFileName.Text   = Info.FileName;
      CheckAddDateTime.Checked = Info.AddDateTime;
      CheckOverride.Checked = Info.OverrideIfExits;
      this.ActiveControl = EditFolder;
      TApp.RestoreCursor();
    }
    //
    private void SeleccionarCarpeta_Click(object sender, EventArgs e) {
      SeleccionarCarpeta();
    }
    /// <summary>
    /// An empty result from SelectFolder leaves the current folder text unchanged.
    /// </summary>
    private void SeleccionarCarpeta() {
      string folder = TCommands.SelectFolder(EditFolder.ToString());
      if (folder != "") {
        EditFolder.Text = folder;
      }
    }
    /// <summary>
    /// If validation fails, nothing is saved. If the transaction returns an error, it is shown and
    /// the form stays open. Either way the cursor is restored.
    /// </summary>
    protected override void Aceptar() {
      TApp.SetWaitCursor();
      if (ValidarDatos()) {
        string err = TApp.DB.ExecuteTransaction(Execute);
        if (err == "") {
          base.Aceptar();
        } else {
          MessageBox.Show(err, "Error");
        }
      }
      TApp.RestoreCursor();
    }
    private void Execute() {
      TParametro.Save(TParametroCodigo.BackupDestination,            Info.Folder);
      TParametro.Save(TParametroCodigo.BackupDestinationFilename,    Info.FileName);
      TParametro.Save(TParametroCodigo.BackupDestinationAddDateTime, Info.AddDateTime.ToString());
      TParametro.Save(TParametroCodigo.BackupDestinationOverride,    Info.OverrideIfExits.ToString());
    }
    /// <summary>
    /// Info is overwritten before validating, so it holds the edited values even when this returns
    /// false.
    /// </summary>
    private bool ValidarDatos() {
      Info.Folder = EditFolder.ToString();
      Info.FileName = EditFileName.ToString();
      Info.AddDateTime = CheckAddDateTime.Checked;
      Info.OverrideIfExits = CheckOverride.Checked;
      string err = Info.Validate();
      if (err != "") MessageBox.Show(err, "Error de validación");
      return (err == "");
    }
    /// <summary>
    /// Returns the same instance the form edits, not a copy.
    /// </summary>
    public TBackupInfo GetInfo() {
      return this.Info;
    }
    //
    #region Generado por el Diseñador de Windows Forms
    //
    protected override void Dispose(bool disposing){
      if (disposing && (components != null)){
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    //
    private void InitializeComponent() {
			this.tLabel1 = new fentaNix.TLabel();
			this.tLabel2 = new fentaNix.TLabel();
			this.EditFolder = new fentaNix.TEdit();
			this.EditFileName = new fentaNix.TEdit();
			this.tButton1 = new fentaNix.TButton();
			this.CheckAddDateTime = new fentaNix.TCheckBox();
			this.CheckOverride = new fentaNix.TCheckBox();
			this.BasePanel2.SuspendLayout();
			this.BasePanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// BotonAceptar
			// 
			this.BotonAceptar.Location = new System.Drawing.Point(292, 10);
			this.BotonAceptar.Size = new System.Drawing.Size(103, 28);
			this.BotonAceptar.TabIndex = 1;
			this.BotonAceptar.Text = "Iniciar copia";
			// 
			// BotonCancelar
			// 
			this.BotonCancelar.Location = new System.Drawing.Point(401, 10);
			this.BotonCancelar.TabIndex = 2;
			// 
			// BasePanel2
			// 
			this.BasePanel2.Controls.Add(this.tButton1);
			this.BasePanel2.Location = new System.Drawing.Point(0, 131);
			this.BasePanel2.Size = new System.Drawing.Size(488, 48);
			this.BasePanel2.TabIndex = 1;
			this.BasePanel2.Controls.SetChildIndex(this.BotonCancelar, 0);
			this.BasePanel2.Controls.SetChildIndex(this.BotonAceptar, 0);
			this.BasePanel2.Controls.SetChildIndex(this.tButton1, 0);
			// 
			// BasePanel1
			// 
			this.BasePanel1.Controls.Add(this.CheckOverride);
			this.BasePanel1.Controls.Add(this.CheckAddDateTime);
			this.BasePanel1.Controls.Add(this.EditFileName);
			this.BasePanel1.Controls.Add(this.EditFolder);
			this.BasePanel1.Controls.Add(this.tLabel2);
			this.BasePanel1.Controls.Add(this.tLabel1);
			this.BasePanel1.Size = new System.Drawing.Size(488, 131);
			this.BasePanel1.TabIndex = 0;
			// 
			// tLabel1
			// 
			this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel1.Location = new System.Drawing.Point(12, 13);
			this.tLabel1.Name = "tLabel1";
			this.tLabel1.Size = new System.Drawing.Size(75, 24);
			this.tLabel1.TabIndex = 0;
			this.tLabel1.TabStop = false;
			this.tLabel1.Text = "Carpeta";
			// 
			// tLabel2
			// 
			this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel2.Location = new System.Drawing.Point(12, 40);
			this.tLabel2.Name = "tLabel2";
			this.tLabel2.Size = new System.Drawing.Size(75, 24);
			this.tLabel2.TabIndex = 1;
			this.tLabel2.TabStop = false;
			this.tLabel2.Text = "Archivo";
			// 
			// EditFolder
			// 
			this.EditFolder.BackColor = System.Drawing.Color.White;
			this.EditFolder.BorderColor = System.Drawing.Color.Silver;
			this.EditFolder.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditFolder.Comment = "";
			this.EditFolder.CommentBold = true;
			this.EditFolder.CommentColor = System.Drawing.Color.Black;
			this.EditFolder.CommentItalic = false;
			this.EditFolder.CommentWidth = 0;
			this.EditFolder.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditFolder.DataType = fentaNix.TEdit.TDataType.String;
			this.EditFolder.Decimals = 0;
			this.EditFolder.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditFolder.ForeColor = System.Drawing.Color.Black;
			this.EditFolder.Location = new System.Drawing.Point(93, 13);
			this.EditFolder.MaxLength = 300;
			this.EditFolder.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditFolder.Multiline = false;
			this.EditFolder.Name = "EditFolder";
			this.EditFolder.PermitirNegativos = true;
			this.EditFolder.ReadOnly = false;
			this.EditFolder.Size = new System.Drawing.Size(383, 24);
			this.EditFolder.TabIndex = 0;
			this.EditFolder.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditFolder.UseDecimalSeparator = true;
			this.EditFolder.UseSystemPasswordChar = false;
			this.EditFolder.OnControlReturnPressed += new System.Action(this.SeleccionarCarpeta);
			// 
			// EditFileName
			// 
			this.EditFileName.BackColor = System.Drawing.Color.White;
			this.EditFileName.BorderColor = System.Drawing.Color.Silver;
			this.EditFileName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditFileName.Comment = "";
			this.EditFileName.CommentBold = true;
			this.EditFileName.CommentColor = System.Drawing.Color.Black;
			this.EditFileName.CommentItalic = false;
			this.EditFileName.CommentWidth = 0;
			this.EditFileName.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditFileName.DataType = fentaNix.TEdit.TDataType.String;
			this.EditFileName.Decimals = 0;
			this.EditFileName.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
			this.EditFileName.ForeColor = System.Drawing.Color.Black;
			this.EditFileName.Location = new System.Drawing.Point(93, 40);
			this.EditFileName.MaxLength = 300;
			this.EditFileName.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditFileName.Multiline = false;
			this.EditFileName.Name = "EditFileName";
			this.EditFileName.PermitirNegativos = true;
			this.EditFileName.ReadOnly = false;
			this.EditFileName.Size = new System.Drawing.Size(383, 24);
			this.EditFileName.TabIndex = 1;
			this.EditFileName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditFileName.UseDecimalSeparator = true;
			this.EditFileName.UseSystemPasswordChar = false;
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
			this.tButton1.Location = new System.Drawing.Point(12, 10);
			this.tButton1.Menu = null;
			this.tButton1.Name = "tButton1";
			this.tButton1.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(247)))));
			this.tButton1.Size = new System.Drawing.Size(122, 28);
			this.tButton1.TabIndex = 0;
			this.tButton1.Text = "Seleccionar carpeta";
			this.tButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.tButton1.Click += new System.EventHandler(this.SeleccionarCarpeta_Click);
			// 
			// CheckAddDateTime
			// 
			this.CheckAddDateTime.BorderColor = System.Drawing.Color.Silver;
			this.CheckAddDateTime.Checked = false;
			this.CheckAddDateTime.CommentBold = true;
			this.CheckAddDateTime.CommentItalic = false;
			this.CheckAddDateTime.FalseColor = System.Drawing.Color.Black;
			this.CheckAddDateTime.FalseText = "No";
			this.CheckAddDateTime.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckAddDateTime.ForeColor = System.Drawing.Color.Black;
			this.CheckAddDateTime.Location = new System.Drawing.Point(93, 67);
			this.CheckAddDateTime.Name = "CheckAddDateTime";
			this.CheckAddDateTime.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(200)))));
			this.CheckAddDateTime.Size = new System.Drawing.Size(383, 24);
			this.CheckAddDateTime.TabIndex = 2;
			this.CheckAddDateTime.Tag = "1";
			this.CheckAddDateTime.Text = "Añadir fecha y hora al nombre del archivo";
			this.CheckAddDateTime.TrueColor = System.Drawing.Color.Black;
			this.CheckAddDateTime.TrueText = "Si";
			// 
			// CheckOverride
			// 
			this.CheckOverride.BorderColor = System.Drawing.Color.Silver;
			this.CheckOverride.Checked = false;
			this.CheckOverride.CommentBold = true;
			this.CheckOverride.CommentItalic = false;
			this.CheckOverride.FalseColor = System.Drawing.Color.Black;
			this.CheckOverride.FalseText = "No";
			this.CheckOverride.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.CheckOverride.ForeColor = System.Drawing.Color.Black;
			this.CheckOverride.Location = new System.Drawing.Point(93, 94);
			this.CheckOverride.Name = "CheckOverride";
			this.CheckOverride.SelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(200)))));
			this.CheckOverride.Size = new System.Drawing.Size(383, 24);
			this.CheckOverride.TabIndex = 3;
			this.CheckOverride.Tag = "1";
			this.CheckOverride.Text = "Sobreescribir la copia anterior si coinciden los nombres";
			this.CheckOverride.TrueColor = System.Drawing.Color.Black;
			this.CheckOverride.TrueText = "Si";
			// 
			// TBackupInfoCollector
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(488, 179);
			this.Name = "TBackupInfoCollector";
			this.Text = "Hacer copia de seguridad";
			this.BasePanel2.ResumeLayout(false);
			this.BasePanel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

    #endregion

  }

}
