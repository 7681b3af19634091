/*
 * Lets the user view and change the database connection settings kept in the connection file. The
 * constructor builds the controls and then calls Actualizar, which reads the file and fills the
 * two edit fields. Aceptar builds a fresh record from those fields, writes it with
 * TConnectionFile, and only then calls the base accept step.
 */
using fentaNix.Controls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace fentaNix
{
	internal class TEditorConexion : TEditorForm
	{
		private IContainer components = null;
		private TEdit EditServidor;
		private TEdit EditCatalogo;
		private TLabel tLabel2;
		private TLabel tLabel1;

		public TEditorConexion()
		{
			// Must come before Actualizar, which writes into EditServidor and EditCatalogo; those
			// fields stay null until InitializeComponent creates them.
			this.InitializeComponent();
			this.Actualizar();
		}

		/// <summary>
		/// Blank server or database values from the settings file fall back to this machine's name
		/// and the default database path, so the fields never open empty.
		/// </summary>
		protected override void Actualizar()
		{
			// The cursor shown before the wait cursor is kept here so it can be put back once the
			// fields are filled.
			Cursor current = System.Windows.Forms.Cursor.Current;
			{
				System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
				TConnectionData tConnectionData = new TConnectionFile().Read();
				if (tConnectionData.Servidor == "")
				{
					tConnectionData.Servidor = TApp.GetMachineName();
				}
				if (tConnectionData.Catalogo == "")
				{
					tConnectionData.Catalogo = "C:\\FACTUTalreza\\Data\\FACTUTalreza.fdb";
				}
				this.EditServidor.Text = tConnectionData.Servidor;
				this.EditCatalogo.Text = tConnectionData.Catalogo;
				this.ActiveControl = this.EditServidor;
				System.Windows.Forms.Cursor.Current = current;
			}
		}

		/// <summary>
		/// Only the server and database come from the form. Port, user and password are always
		/// written with fixed values, replacing whatever the file held.
		/// </summary>
		protected override void Aceptar()
		{
			TConnectionData tConnectionData = new TConnectionData();
			tConnectionData.Servidor = this.EditServidor.ToString();
			tConnectionData.Catalogo = this.EditCatalogo.ToString();
			tConnectionData.Puerto = "3051";
			tConnectionData.Usuario = "SYSDBA";
			tConnectionData.Clave = "masterkey";
			new TConnectionFile().Write(tConnectionData);
			// Runs after Write, so the base accept step runs with the new settings already stored.
			base.Aceptar();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both fields take up to 255 characters, and the tab order puts the server field before
		/// the database field.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(TEditorConexion));
			this.EditServidor = new TEdit();
			this.EditCatalogo = new TEdit();
			this.tLabel1 = new TLabel();
			this.tLabel2 = new TLabel();
			this.BasePanel2.SuspendLayout();
			this.BasePanel1.SuspendLayout();
			base.SuspendLayout();
			this.BotonAceptar.Location = new System.Drawing.Point(267, 11);
			this.BotonAceptar.TabIndex = 0;
			this.BotonCancelar.Location = new System.Drawing.Point(348, 11);
			this.BotonCancelar.TabIndex = 1;
			this.BasePanel2.Location = new System.Drawing.Point(0, 80);
			this.BasePanel2.Size = new System.Drawing.Size(437, 48);
			this.BasePanel2.TabIndex = 1;
			this.BasePanel1.Controls.Add(this.tLabel2);
			this.BasePanel1.Controls.Add(this.tLabel1);
			this.BasePanel1.Controls.Add(this.EditServidor);
			this.BasePanel1.Controls.Add(this.EditCatalogo);
			this.BasePanel1.Size = new System.Drawing.Size(437, 80);
			this.BasePanel1.TabIndex = 0;
			this.EditServidor.BackColor = System.Drawing.Color.White;
			this.EditServidor.BorderColor = System.Drawing.Color.Silver;
			this.EditServidor.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditServidor.Comment = "";
			this.EditServidor.CommentBold = true;
			this.EditServidor.CommentColor = System.Drawing.Color.Black;
			this.EditServidor.CommentItalic = false;
			this.EditServidor.CommentWidth = 0;
			this.EditServidor.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditServidor.DataType = TEdit.TDataType.String;
			this.EditServidor.Decimals = 0;
			this.EditServidor.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
			this.EditServidor.ForeColor = System.Drawing.Color.Black;
			this.EditServidor.Location = new System.Drawing.Point(106, 14);
			this.EditServidor.MaxLength = 255;
			this.EditServidor.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditServidor.Multiline = false;
			this.EditServidor.Name = "EditServidor";
			this.EditServidor.PermitirNegativos = true;
			this.EditServidor.ReadOnly = false;
			this.EditServidor.Size = new System.Drawing.Size(317, 24);
			this.EditServidor.TabIndex = 0;
			this.EditServidor.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditServidor.UseDecimalSeparator = true;
			this.EditServidor.UseSystemPasswordChar = false;
			this.EditCatalogo.BackColor = System.Drawing.Color.White;
			this.EditCatalogo.BorderColor = System.Drawing.Color.Silver;
			this.EditCatalogo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.EditCatalogo.Comment = "";
			this.EditCatalogo.CommentBold = true;
			this.EditCatalogo.CommentColor = System.Drawing.Color.Black;
			this.EditCatalogo.CommentItalic = false;
			this.EditCatalogo.CommentWidth = 0;
			this.EditCatalogo.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.EditCatalogo.DataType = TEdit.TDataType.String;
			this.EditCatalogo.Decimals = 0;
			this.EditCatalogo.FocusedBackColor = System.Drawing.Color.FromArgb(255, 255, 200);
			this.EditCatalogo.ForeColor = System.Drawing.Color.Black;
			this.EditCatalogo.Location = new System.Drawing.Point(106, 43);
			this.EditCatalogo.MaxLength = 255;
			this.EditCatalogo.MinimumSize = new System.Drawing.Size(0, 18);
			this.EditCatalogo.Multiline = false;
			this.EditCatalogo.Name = "EditCatalogo";
			this.EditCatalogo.PermitirNegativos = true;
			this.EditCatalogo.ReadOnly = false;
			this.EditCatalogo.Size = new System.Drawing.Size(317, 24);
			this.EditCatalogo.TabIndex = 2;
			this.EditCatalogo.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.EditCatalogo.UseDecimalSeparator = true;
			this.EditCatalogo.UseSystemPasswordChar = false;
			this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel1.Location = new System.Drawing.Point(10, 14);
			this.tLabel1.Name = "tLabel1";
			this.tLabel1.Size = new System.Drawing.Size(90, 24);
			this.tLabel1.TabIndex = 5;
			this.tLabel1.TabStop = false;
			this.tLabel1.Text = "Servidor";
			this.tLabel2.DotColor = System.Drawing.Color.DarkGray;
			this.tLabel2.Location = new System.Drawing.Point(10, 43);
			this.tLabel2.Name = "tLabel2";
			this.tLabel2.Size = new System.Drawing.Size(90, 24);
			this.tLabel2.TabIndex = 6;
			this.tLabel2.TabStop = false;
			this.tLabel2.Text = "Base de datos";
			base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 15f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(437, 128);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.Name = "TEditorConexion";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Conexión con la base de datos";
			this.BasePanel2.ResumeLayout(false);
			this.BasePanel1.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
