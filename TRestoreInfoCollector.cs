/*
 * Picks the backup file for a restore. TRestoreInfo holds the path and reports what is missing,
 * and TRestoreInfoCollector is the form that edits it. The form starts from the backup path stored
 * under TApp.ParamBackupFullPath and lets the user choose another file. On accept it copies the
 * edit text into Info and validates it. Only a valid path closes the form through base.Aceptar,
 * and GetInfo then hands that same TRestoreInfo to the caller.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace fentaNix
{
    class TRestoreInfo
    {
        // Constructores

        public TRestoreInfo()
        {
            Init();
        }

        // Propiedades

        public string Path { get; set; }

        // Mètodos específicos

        public void Init()
        {
            Path = "";
        }

        /// <summary>
        /// Returns an empty string when the path is valid and the message to show otherwise; only
        /// an empty Path is rejected.
        /// </summary>
        public string Validate()
        {
            string Result = "";

            if (Path == "") { Result += "Falta el archivo"; };

            return Result;
        }

    }

    class TRestoreInfoCollector : TEditorForm
    {

        // Variables

        private TRestoreInfo Info = new TRestoreInfo();

        /// <summary>
        /// The field initializer reads this once, before the constructor body runs Actualizar.
        /// </summary>
        private string FullPath = TParametro.Select(TApp.ParamBackupFullPath);

        // Controles

        private System.ComponentModel.IContainer components;
        private TEdit EditFile;
        private TLabel tLabel1;
        protected TButton tButton1;
        private Label label3;
        private Label label2;
        private Label label1;

        // Constructores

        public TRestoreInfoCollector()
        {
            InitializeComponent();
            Actualizar();
        }

        // Mètodos

        protected override void Actualizar()
        {
            TApp.SetWaitCursor();
            Info.Path = FullPath;
            EditFile.Text = Info.Path;
            ActiveControl = EditFile;
            TApp.RestoreCursor();
        }

        private void SeleccionarArchivo_Click(object sender, EventArgs e)
        {
            SeleccionarArchivo();
        }

        /// <summary>
        /// Both the button and the edit's OnControlReturnPressed event call this. The file
        /// selection starts from Info.Path, and an empty result leaves the edit unchanged; Info
        /// itself is updated only in ValidarDatos.
        /// </summary>
        private void SeleccionarArchivo()
        {
            string FileNameId = TCommands.SelectFile(Info.Path, "");
            if (FileNameId != "")
            {
                EditFile.Text = FileNameId;
            };
        }

        protected override void Aceptar()
        {
            TApp.SetWaitCursor();
            // When validation fails, the form stays open after showing the message, and the cursor
            // is restored either way.
            if (ValidarDatos()) base.Aceptar();
            TApp.RestoreCursor();
        }

        private bool ValidarDatos()
        {
            Info.Path = EditFile.Text;

            var NotFilled = Info.Validate();
            if (NotFilled != "")
            {
                MessageBox.Show(NotFilled, "Error de validación");
            };

            return (NotFilled == "");
        }

        /// <summary>
        /// Returns the same instance the form edited, so its Path is the text that was last
        /// validated.
        /// </summary>
        public TRestoreInfo GetInfo()
        {
            return Info;
        }

        // Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.EditFile = new TEdit();
            this.tLabel1 = new TLabel();
            this.tButton1 = new TButton();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            base.BotonAceptar.Location = new System.Drawing.Point(236, 10);
            base.BotonAceptar.Size = new System.Drawing.Size(118, 28);
            base.BotonAceptar.TabIndex = 1;
            base.BotonAceptar.Text = "Iniciar restauración";
            // 
            // BotonCancelar
            // 
            base.BotonCancelar.Location = new System.Drawing.Point(360, 10);
            base.BotonCancelar.TabIndex = 2;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Controls.Add(this.tButton1);
            base.BasePanel2.Location = new System.Drawing.Point(0, 120);
            base.BasePanel2.Size = new System.Drawing.Size(448, 48);
            base.BasePanel2.TabIndex = 1;
            this.BasePanel2.Controls.SetChildIndex(this.BotonCancelar, 0);
            this.BasePanel2.Controls.SetChildIndex(this.BotonAceptar, 0);
            this.BasePanel2.Controls.SetChildIndex(this.tButton1, 0);
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.label3);
            this.BasePanel1.Controls.Add(this.label2);
            this.BasePanel1.Controls.Add(this.label1);
            this.BasePanel1.Controls.Add(this.EditFile);
            this.BasePanel1.Controls.Add(this.tLabel1);
            this.BasePanel1.Size = new System.Drawing.Size(448, 120);
            this.BasePanel1.TabIndex = 0;
            // 
            // EditFile
            // 
            this.EditFile.BackColor = System.Drawing.Color.White;
            this.EditFile.BorderColor = System.Drawing.Color.Silver;
            this.EditFile.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.EditFile.Comment = "";
            this.EditFile.CommentBold = true;
            this.EditFile.CommentColor = System.Drawing.Color.Black;
            this.EditFile.CommentItalic = false;
            this.EditFile.CommentWidth = 0;
            this.EditFile.Cursor = Cursors.IBeam;
            this.EditFile.DataType = TEdit.TDataType.String;
            this.EditFile.Decimals = 0;
            this.EditFile.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(200)))));
            this.EditFile.ForeColor = System.Drawing.Color.Black;
            this.EditFile.Location = new System.Drawing.Point(80, 80);
            this.EditFile.MaxLength = 300;
            this.EditFile.MinimumSize = new System.Drawing.Size(0, 18);
            this.EditFile.Multiline = false;
            this.EditFile.Name = "EditFile";
            this.EditFile.PermitirNegativos = true;
            this.EditFile.ReadOnly = false;
            this.EditFile.Size = new System.Drawing.Size(355, 24);
            this.EditFile.TabIndex = 0;
            this.EditFile.TextAlign = HorizontalAlignment.Left;
            this.EditFile.UseDecimalSeparator = true;
            this.EditFile.UseSystemPasswordChar = false;
            this.EditFile.OnControlReturnPressed += new Action(SeleccionarArchivo);
            // 
            // tLabel1
            // 
            this.tLabel1.DotColor = System.Drawing.Color.DarkGray;
            this.tLabel1.Location = new System.Drawing.Point(17, 80);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(57, 24);
            this.tLabel1.TabIndex = 2;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Archivo";
            // 
            // tButton1
            // 
            this.tButton1.BackColor = System.Drawing.Color.Gainsboro;
            this.tButton1.BorderColor = System.Drawing.Color.DarkGray;
            this.tButton1.Cursor = Cursors.Hand;
            this.tButton1.DisabledForeColor = System.Drawing.Color.Empty;
            this.tButton1.FocusedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(239)))), ((int)(((byte)(247)))));
            this.tButton1.FocusedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(206)))), ((int)(((byte)(249)))));
            this.tButton1.FocusedForeColor = System.Drawing.Color.Black;
            this.tButton1.ForeColor = System.Drawing.Color.Black;
            this.tButton1.Image = null;
            this.tButton1.ImageMargin = new Padding(0);
            this.tButton1.Location = new System.Drawing.Point(17, 10);
            this.tButton1.Menu = null;
            this.tButton1.Name = "tButton1";
            this.tButton1.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(201)))), ((int)(((byte)(224)))), ((int)(((byte)(247)))));
            this.tButton1.Size = new System.Drawing.Size(122, 28);
            this.tButton1.TabIndex = 0;
            this.tButton1.Text = "Seleccionar archivo";
            this.tButton1.TextAlign = ContentAlignment.MiddleCenter;
            this.tButton1.Click += new EventHandler(this.SeleccionarArchivo_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(13, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(396, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "¡Atención. muy importante! (Sólo para usuarios en red)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(25, 105);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 15);
            this.label2.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(14, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(421, 30);
            this.label3.TabIndex = 5;
            this.label3.Text = "Para poder restaurar la base de datos con éxito, es necesario que no haya nadie conectado " +
    "a la base de datos. Solamente este equipo.";
            // 
            // TRestoreInfoCollector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 168);
            this.Name = "TRestoreInfoCollector";
            this.Text = "Restaurar base de datos";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
