/*
 * A WinForms panel that shows one contact's name, company, position, phones and e-mail.
 * SetContacto stores the contact and calls Actualizar, which copies each of those fields into its
 * matching label. The two links pass the stored contact's ID to TApp to edit or delete it. Until
 * Actualizar runs, the labels keep their initial "Data" and "DESCRIPCION" text.
 */
namespace fentaNix
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    /// <summary>
    /// Side panel showing one contact. Contacto stays null until SetContacto runs, and both links
    /// read its ID.
    /// </summary>
    internal class TContactoInfoControl : TInfoControl
    {
        private IContainer components;
        private TBevel tBevel1;
        private TBoxLabel LabelEMail;
        private TLabel tLabel5;
        private TBoxLabel LabelMovil;
        private TLabel tLabel4;
        private TBoxLabel LabelFijo;
        private TLabel tLabel3;
        private TBoxLabel LabelCargo;
        private TLabel tLabel2;
        private TBoxLabel LabelEmpresa;
        private TLabel tLabel1;
        private TBevel tBevel9;
        protected TLink tLink1;
        protected TLink tLink2;
        private PictureBox pictureBox1;
        private Label LabelNombre;
        private Panel panel1;
        private TBevel tBevel2;
        private TContacto Contacto;

        public TContactoInfoControl()
        {
            // Builds and places every child control and wires both links, so the panel is complete
            // before any contact is set.
            this.InitializeComponent();
        }

        /// <summary>
        /// Only the ID is passed on. This panel's labels are not cleared here.
        /// </summary>
        private void Borrar_Click(object sender, EventArgs e)
        {
            TApp.DeleteContacto(this.Contacto.ID);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Values are laid out 21 px apart: 0x42, 0x57, 0x6c, 0x81, 150 (66, 87, 108, 129, 150).
        /// Captions sit at x 8 and values at x 0x6c (108).
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(TContactoInfoControl));
            this.tBevel1 = new TBevel();
            this.LabelEMail = new TBoxLabel();
            this.tLabel5 = new TLabel();
            this.LabelMovil = new TBoxLabel();
            this.tLabel4 = new TLabel();
            this.LabelFijo = new TBoxLabel();
            this.tLabel3 = new TLabel();
            this.LabelCargo = new TBoxLabel();
            this.tLabel2 = new TLabel();
            this.LabelEmpresa = new TBoxLabel();
            this.tLabel1 = new TLabel();
            this.tBevel9 = new TBevel();
            this.tLink1 = new TLink();
            this.tLink2 = new TLink();
            this.pictureBox1 = new PictureBox();
            this.LabelNombre = new Label();
            this.panel1 = new Panel();
            this.tBevel2 = new TBevel();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.tBevel1.DotLength = 1;
            this.tBevel1.DottedSeparation = 1;
            this.tBevel1.LineAlign = TBevelLineAlign.TOP;
            this.tBevel1.LineColor = Color.Silver;
            this.tBevel1.LineType = TBevelLineType.DOTTED;
            this.tBevel1.Location = new Point(8, 0x36);
            this.tBevel1.Name = "tBevel1";
            this.tBevel1.Size = new Size(0x1a6, 1);
            this.tBevel1.TabIndex = 0x111;
            this.tBevel1.TabStop = false;
            this.tBevel1.Text = "tBevel1";
            this.LabelEMail.BackColor = Color.LightYellow;
            this.LabelEMail.BorderColor = Color.Gainsboro;
            this.LabelEMail.BorderDotSeparation = 1;
            this.LabelEMail.BorderDotted = false;
            this.LabelEMail.BorderVisible = true;
            this.LabelEMail.Comment = "";
            this.LabelEMail.CommentBold = true;
            this.LabelEMail.CommentColor = Color.Gray;
            this.LabelEMail.CommentItalic = false;
            this.LabelEMail.Location = new Point(0x6c, 150);
            this.LabelEMail.Name = "LabelEMail";
            this.LabelEMail.Size = new Size(0x142, 0x12);
            this.LabelEMail.TabIndex = 0x110;
            this.LabelEMail.TabStop = false;
            this.LabelEMail.Text = "Data";
            this.LabelEMail.TextAlign = HorizontalAlignment.Left;
            this.tLabel5.DotColor = Color.DarkGray;
            this.tLabel5.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.tLabel5.Location = new Point(8, 150);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Size = new Size(0x5e, 0x12);
            this.tLabel5.TabIndex = 0x10f;
            this.tLabel5.TabStop = false;
            this.tLabel5.Text = "E-Mail";
            this.LabelMovil.BackColor = Color.LightYellow;
            this.LabelMovil.BorderColor = Color.Gainsboro;
            this.LabelMovil.BorderDotSeparation = 1;
            this.LabelMovil.BorderDotted = false;
            this.LabelMovil.BorderVisible = true;
            this.LabelMovil.Comment = "";
            this.LabelMovil.CommentBold = true;
            this.LabelMovil.CommentColor = Color.Gray;
            this.LabelMovil.CommentItalic = false;
            this.LabelMovil.Location = new Point(0x6c, 0x81);
            this.LabelMovil.Name = "LabelMovil";
            this.LabelMovil.Size = new Size(0x142, 0x12);
            this.LabelMovil.TabIndex = 270;
            this.LabelMovil.TabStop = false;
            this.LabelMovil.Text = "Data";
            this.LabelMovil.TextAlign = HorizontalAlignment.Left;
            this.tLabel4.DotColor = Color.DarkGray;
            this.tLabel4.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.tLabel4.Location = new Point(8, 0x81);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new Size(0x5e, 0x12);
            this.tLabel4.TabIndex = 0x10d;
            this.tLabel4.TabStop = false;
            this.tLabel4.Text = "Teléfono móvil";
            this.LabelFijo.BackColor = Color.LightYellow;
            this.LabelFijo.BorderColor = Color.Gainsboro;
            this.LabelFijo.BorderDotSeparation = 1;
            this.LabelFijo.BorderDotted = false;
            this.LabelFijo.BorderVisible = true;
            this.LabelFijo.Comment = "";
            this.LabelFijo.CommentBold = true;
            this.LabelFijo.CommentColor = Color.Gray;
            this.LabelFijo.CommentItalic = false;
            this.LabelFijo.Location = new Point(0x6c, 0x6c);
            this.LabelFijo.Name = "LabelFijo";
            this.LabelFijo.Size = new Size(0x142, 0x12);
            this.LabelFijo.TabIndex = 0x10c;
            this.LabelFijo.TabStop = false;
            this.LabelFijo.Text = "Data";
            this.LabelFijo.TextAlign = HorizontalAlignment.Left;
            this.tLabel3.DotColor = Color.DarkGray;
            this.tLabel3.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.tLabel3.Location = new Point(8, 0x6c);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new Size(0x5e, 0x12);
            this.tLabel3.TabIndex = 0x10b;
            this.tLabel3.TabStop = false;
            this.tLabel3.Text = "Teléfono fijo";
            this.LabelCargo.BackColor = Color.LightYellow;
            this.LabelCargo.BorderColor = Color.Gainsboro;
            this.LabelCargo.BorderDotSeparation = 1;
            this.LabelCargo.BorderDotted = false;
            this.LabelCargo.BorderVisible = true;
            this.LabelCargo.Comment = "";
            this.LabelCargo.CommentBold = true;
            this.LabelCargo.CommentColor = Color.Gray;
            this.LabelCargo.CommentItalic = false;
            this.LabelCargo.Location = new Point(0x6c, 0x57);
            this.LabelCargo.Name = "LabelCargo";
            this.LabelCargo.Size = new Size(0x142, 0x12);
            this.LabelCargo.TabIndex = 0x10a;
            this.LabelCargo.TabStop = false;
            this.LabelCargo.Text = "Data";
            this.LabelCargo.TextAlign = HorizontalAlignment.Left;
            this.tLabel2.DotColor = Color.DarkGray;
            this.tLabel2.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.tLabel2.Location = new Point(8, 0x57);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new Size(0x5e, 0x12);
            this.tLabel2.TabIndex = 0x109;
            this.tLabel2.TabStop = false;
            this.tLabel2.Text = "Cargo";
            this.LabelEmpresa.BackColor = Color.LightYellow;
            this.LabelEmpresa.BorderColor = Color.Gainsboro;
            this.LabelEmpresa.BorderDotSeparation = 1;
            this.LabelEmpresa.BorderDotted = false;
            this.LabelEmpresa.BorderVisible = true;
            this.LabelEmpresa.Comment = "";
            this.LabelEmpresa.CommentBold = true;
            this.LabelEmpresa.CommentColor = Color.Gray;
            this.LabelEmpresa.CommentItalic = false;
            this.LabelEmpresa.Location = new Point(0x6c, 0x42);
            this.LabelEmpresa.Name = "LabelEmpresa";
            this.LabelEmpresa.Size = new Size(0x142, 0x12);
            this.LabelEmpresa.TabIndex = 0x108;
            this.LabelEmpresa.TabStop = false;
            this.LabelEmpresa.Text = "Data";
            this.LabelEmpresa.TextAlign = HorizontalAlignment.Left;
            this.tLabel1.DotColor = Color.DarkGray;
            this.tLabel1.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.tLabel1.Location = new Point(8, 0x42);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new Size(0x5e, 0x12);
            this.tLabel1.TabIndex = 160;
            this.tLabel1.TabStop = false;
            this.tLabel1.Text = "Empresa";
            this.tBevel9.DotLength = 1;
            this.tBevel9.DottedSeparation = 1;
            this.tBevel9.LineAlign = TBevelLineAlign.LEFT;
            this.tBevel9.LineColor = Color.Silver;
            this.tBevel9.LineType = TBevelLineType.SIMPLE;
            this.tBevel9.Location = new Point(0x7f, 0x1f);
            this.tBevel9.Name = "tBevel9";
            this.tBevel9.Size = new Size(1, 15);
            this.tBevel9.TabIndex = 0x90;
            this.tBevel9.TabStop = false;
            this.tBevel9.Text = "tBevel9";
            this.tLink1.AutoSize = true;
            this.tLink1.Cursor = Cursors.Hand;
            this.tLink1.ForeColor = Color.MediumBlue;
            this.tLink1.Location = new Point(0x86, 0x1f);
            this.tLink1.Menu = null;
            this.tLink1.Name = "tLink1";
            this.tLink1.Size = new Size(0x72, 15);
            this.tLink1.TabIndex = 0x8d;
            this.tLink1.Tag = 0;
            this.tLink1.Text = "Modificar (F2 /Intro)";
            this.tLink1.Click += new EventHandler(this.Modificar_Click);
            this.tLink2.AutoSize = true;
            this.tLink2.Cursor = Cursors.Hand;
            this.tLink2.ForeColor = Color.MediumBlue;
            this.tLink2.Location = new Point(0x2f, 0x1f);
            this.tLink2.Menu = null;
            this.tLink2.Name = "tLink2";
            this.tLink2.Size = new Size(0x4a, 15);
            this.tLink2.TabIndex = 140;
            this.tLink2.Tag = 0;
            this.tLink2.Text = "Borrar (Supr)";
            this.tLink2.Click += new EventHandler(this.Borrar_Click);
            this.pictureBox1.Image = (Image) manager.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(8, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x20, 0x20);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 0x8b;
            this.pictureBox1.TabStop = false;
            this.LabelNombre.AutoSize = true;
            this.LabelNombre.Font = new Font("Segoe UI", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.LabelNombre.ForeColor = Color.Black;
            this.LabelNombre.Location = new Point(0x2e, 8);
            this.LabelNombre.Name = "LabelNombre";
            this.LabelNombre.Size = new Size(0x6a, 20);
            this.LabelNombre.TabIndex = 0x7c;
            this.LabelNombre.Tag = 0;
            this.LabelNombre.Text = "DESCRIPCION";
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.tBevel1);
            this.panel1.Controls.Add(this.LabelNombre);
            this.panel1.Controls.Add(this.LabelEMail);
            this.panel1.Controls.Add(this.tLink2);
            this.panel1.Controls.Add(this.tLabel5);
            this.panel1.Controls.Add(this.tLink1);
            this.panel1.Controls.Add(this.LabelMovil);
            this.panel1.Controls.Add(this.tBevel9);
            this.panel1.Controls.Add(this.tLabel4);
            this.panel1.Controls.Add(this.tLabel1);
            this.panel1.Controls.Add(this.LabelFijo);
            this.panel1.Controls.Add(this.LabelEmpresa);
            this.panel1.Controls.Add(this.tLabel3);
            this.panel1.Controls.Add(this.tLabel2);
            this.panel1.Controls.Add(this.LabelCargo);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x1bd, 0xb6);
            this.panel1.TabIndex = 0x112;
            this.tBevel2.Dock = DockStyle.Left;
            this.tBevel2.DotLength = 1;
            this.tBevel2.DottedSeparation = 1;
            this.tBevel2.LineAlign = TBevelLineAlign.LEFT;
            this.tBevel2.LineColor = Color.Silver;
            this.tBevel2.LineType = TBevelLineType.DOTTED;
            this.tBevel2.Location = new Point(0, 0);
            this.tBevel2.Name = "tBevel2";
            this.tBevel2.Size = new Size(1, 0x108);
            this.tBevel2.TabIndex = 0x113;
            this.tBevel2.TabStop = false;
            this.tBevel2.Text = "tBevel2";
            base.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.tBevel2);
            base.Name = "TContactoInfoControl";
            base.Size = new Size(0x1be, 0x108);
            ((ISupportInitialize) this.pictureBox1).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            base.ResumeLayout(false);
        }

        private void Modificar_Click(object sender, EventArgs e)
        {
            TApp.EditContacto(this.Contacto.ID);
        }

        /// <summary>
        /// Keeps a reference to the contact, not a copy. Later changes to that object show only
        /// once Actualizar runs again.
        /// </summary>
        public void SetContacto(TContacto value)
        {
            this.Contacto = value;
            // The refresh runs right after the assignment so the labels match the new contact;
            // passing null makes it throw when it reads the first field.
            this.Actualizar();
        }

        /// <summary>
        /// Overrides the base refresh and reads every shown field from the stored contact.
        /// </summary>
        protected override void Actualizar()
        {
            // Keeps the current cursor so it can be put back after the wait cursor shown during
            // the label updates.
            Cursor cursor = Cursor.Current;
            {
                Cursor.Current = Cursors.WaitCursor;
                this.LabelNombre.Text = this.Contacto.Nombre;
                this.LabelEmpresa.Text = this.Contacto.Empresa;
                this.LabelCargo.Text = this.Contacto.Cargo;
                this.LabelFijo.Text = this.Contacto.TelefonoFijo;
                this.LabelMovil.Text = this.Contacto.TelefonoMovil;
                this.LabelEMail.Text = this.Contacto.EMail;
                Cursor.Current = cursor;
            }
        }
    }
}
