/*
 * Holds several unrelated classes: a paged client listing for one population, drawn through
 * TDocument overrides; a license record with an inclusive date window and a three-level status; a
 * dialog that shows the request number from TApp.GetHardDiskSerialNumber; per-machine display
 * settings kept in table t36; a list of invoice series read from T10; and an IVA breakdown row
 * kept in ALBIN3. The data classes all reach the database through TApp.DB. They read with
 * TFbReader and write with TFbCommand. Each has Select methods that fall back to a default state
 * when no row is found.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Management;
using System.Windows.Forms;
using System.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

#endregion

namespace fentaNix
{
    #region TInforme4

    /// <summary>
    /// Prints the clients of one population as a paged list. The Index field is a cursor into
    /// Clientes that AllowPrintPage, PrintBody and PrintFooter all share, so each page resumes at
    /// the first client the previous page did not print.
    /// </summary>
    class TInforme4 : TDocument
    {
        /// <summary>
        /// Captured once in Init, so every page header shows the same date and time: the moment the
        /// report object was built.
        /// </summary>
        DateTime Fecha;
        /// <summary>
        /// Starts at 0 and only PrintBody advances it, once per printed client.
        /// </summary>
        int Index;
        string Poblacion = "";

        TClienteList Clientes = new TClienteList();

        /// <summary>
        /// Incremented after each footer, so the first footer prints 1.
        /// </summary>
        int PageNumber = 1;

        public TInforme4(string poblacion)
        {
            Poblacion = poblacion;
            Init();
        }

        /// <summary>
        /// Loads all the clients up front; every later page reads from this one list.
        /// </summary>
        void Init()
        {
            Fecha = DateTime.Now;
            Clientes.SelectByPoblacion(Poblacion);
        }

        /// <summary>
        /// True while clients remain to print. With an empty list it is false from the start, so
        /// the body prints nothing and the first footer is marked as the last page.
        /// </summary>
        protected override bool AllowPrintPage()
        {
            return Index < Clientes.Count;
        }

        /// <summary>
        /// Draws the title, timestamp and column captions. The caption columns start at 5, 25, 85
        /// and 145 with widths 20, 60, 60 and 60, ending at 205 where the rules end.
        /// </summary>
        protected override void PrintHeader()
        {
            TDocumentText Text = new TDocumentText(this);
            TDocumentLine Line = new TDocumentLine(this);

            Text.Left = 5;
            Text.Top = 5;
            Text.FontSize = 14;
            Text.Style = TDocumentTextStyle.Bold;
            // Poblacion is upper-cased only for display; Init passed it to the query as given.
            Text.Content = "LISTADO DE CLIENTES. (" + Poblacion.ToUpper() + ")";
            Text.Paint(true);

            Text.Inicializar();
            Text.Left = 5;
            Text.Top = 11;
            Text.Content = Fecha.ToShortDateString() + " | " + Fecha.ToLongTimeString();
            Text.Paint(true);

            // Rule under the title block, spanning 5 to 205.
            Line.X1 = 5;
            Line.Y1 = 16;
            Line.X2 = 205;
            Line.Y2 = 16;
            Line.Paint();

            Text.Inicializar();
            Text.Left = 5;
            Text.Top = 25;
            Text.Width = 20;
            Text.Content = "CÓDIGO";
            Text.Style = TDocumentTextStyle.Bold;
            Text.Paint(true);

            Text.Inicializar();
            Text.Left = 25;
            Text.Top = 25;
            Text.Width = 60;
            Text.Content = "DESCRIPCIÓN";
            Text.Style = TDocumentTextStyle.Bold;
            Text.Paint(true);

            Text.Inicializar();
            Text.Left = 85;
            Text.Top = 25;
            Text.Width = 60;
            Text.Content = "DIRECCIÓN";
            Text.Style = TDocumentTextStyle.Bold;
            Text.Paint(true);

            Text.Inicializar();
            Text.Left = 145;
            Text.Top = 25;
            Text.Width = 60;
            Text.Content = "CONTACTO";
            Text.Style = TDocumentTextStyle.Bold;
            Text.Paint(true);

            // Rule under the captions at 29; body rows begin just below it, at 31.
            Line.X1 = 5;
            Line.Y1 = 29;
            Line.X2 = 205;
            Line.Y2 = 29;
            Line.Paint();
        }

        /// <summary>
        /// Fills the page with 18-unit client rows from Index onward, until the list ends or
        /// another row would pass 270. Trace: tops 31, 49, ..., 247 fit (247 + 18 = 265), then 265
        /// + 18 = 283 exceeds 270, so a full page holds 13 clients.
        /// </summary>
        protected override void PrintBody()
        {
            float top = 31;
            float bottom = 270;
            float lineHeight = 18;

            // One text object is reused for every cell, with Inicializar called before each one.
            TDocumentText Text = new TDocumentText(this);

            while (AllowPrintPage() && top + lineHeight <= bottom)
            {
                // The loop condition has already checked Index < Clientes.Count, so this index is
                // in range.
                TCliente cliente = Clientes[Index];

                Text.Inicializar();
                Text.Left = 5;
                Text.Top = top;
                Text.Width = 20;
                Text.Height = 4;
                Text.FontSize = 7;
                Text.Content = cliente.Codigo;
                Text.Paint(true);

                Text.Inicializar();
                Text.Left = 25;
                Text.Top = top;
                Text.Width = 58;
                Text.FontSize = 7;
                Text.Content = cliente.Descripcion;
                Text.Paint(true);

                // The address column stacks four 4-unit lines at top, top+4, top+8 and top+12, so
                // a row uses 16 of its 18 units and leaves a 2-unit gap.
                Text.Inicializar();
                Text.Left = 85;
                Text.Top = top;
                Text.Width = 58;
                Text.Height = 4;
                Text.FontSize = 7;
                Text.ForeColor = Color.Gray;
                Text.Content = cliente.NombreFiscal;
                Text.Paint(true);

                Text.Inicializar();
                Text.Left = 85;
                Text.Top = top + 4;
                Text.Width = 58;
                Text.Height = 4;
                Text.FontSize = 7;
                Text.ForeColor = Color.Gray;
                Text.Content = cliente.NIF;
                Text.Paint(true);

                Text.Inicializar();
                Text.Left = 85;
                Text.Top = top + 8;
                Text.Width = 58;
                Text.Height = 4;
                Text.FontSize = 7;
                Text.ForeColor = Color.Gray;
                Text.Content = cliente.DireccionFiscal;
                Text.Paint(true);

                Text.Inicializar();
                Text.Left = 85;
                Text.Top = top + 12;
                Text.Width = 58;
                Text.Height = 4;
                Text.FontSize = 7;
                Text.ForeColor = Color.Gray;
                // Postal code and town share one line, separated by a space.
                Text.Content = cliente.CodigoPostalFiscal + " " + cliente.LocalidadFiscal;
                Text.Paint(true);

                Text.Inicializar();
                Text.Left = 145;
                Text.Top = top;
                Text.Width = 58;
                Text.Height = 4;
                Text.FontSize = 7;
                Text.ForeColor = Color.Gray;
                Text.Content = "Teléfono: " + cliente.Telefono1;
                Text.Paint(true);

                Text.Inicializar();
                Text.Left = 145;
                Text.Top = top + 4;
                Text.Width = 58;
                Text.Height = 4;
                Text.FontSize = 7;
                Text.ForeColor = Color.Gray;
                Text.Content = cliente.EMail1;
                Text.Paint(true);

                top += lineHeight;

                // Advancing here moves the next page, and the footer's last-page test, past this
                // client.
                Index++;
            }
        }

        /// <summary>
        /// Draws the bottom rule and the page number. The " (Última)" suffix depends on
        /// AllowPrintPage, which is only accurate after PrintBody has consumed this page's clients,
        /// so the footer must run after the body of the same page.
        /// </summary>
        protected override void PrintFooter()
        {
            TDocumentText Text = new TDocumentText(this);
            TDocumentLine Line = new TDocumentLine(this);

            Line.X1 = 5;
            Line.Y1 = 275;
            Line.X2 = 205;
            Line.Y2 = 275;
            Line.Paint();

            Text.Left = 5;
            Text.Top = 276;
            Text.Content = "Página: " + PageNumber.ToString();
            if (!AllowPrintPage())
            {
                Text.Content = Text.Content + " (Última)";
            }
            Text.Paint(true);

            PageNumber++;
        }
    }

    #endregion

    #region TLicencia

    // 0 -> NORMAL
    //      Faltan más de 15 días para que caduque la licencia.
    // 1 -> AVISO
    //      Faltan menos de 15 días para que caduque la licencia.
    // 2 -> CADUCADA
    //      La licencia está caducada.

    class TLicenciaEstado
    {
        public const int NORMAL = 0;
        public const int WARNING = 1;
        public const int EXPIRED = 2;
    }

    /// <summary>
    /// License record made of a serial and an inclusive date window, built from the comma-separated
    /// text that GetString produces.
    /// </summary>
    class TLicenciaInfo
    {
        string SerialNumber;

        DateTime BeginDate;
        DateTime EndDate;

        public TLicenciaInfo()
        {
            Init();
        }

        public TLicenciaInfo(String serialNumber, String data)
            : this()
        {
            InitFrom(serialNumber, data);
        }

        /// <summary>
        /// Empty state: blank serial, BeginDate at MaxValue and EndDate at MinValue. With these
        /// values EstaActiva and IsEnabled are false and GetEstado gives EXPIRED.
        /// </summary>
        void Init()
        {
            SerialNumber = "";
            BeginDate = DateTime.MaxValue;
            EndDate = DateTime.MinValue;
        }

        /// <summary>
        /// Expects "serial,begin,end". Any other number of comma-separated parts leaves the object
        /// unchanged and raises nothing. A date that fails to parse becomes a generic Exception. A
        /// well-formed record whose serial differs from the one passed is reset to the empty state,
        /// which IsEmpty then reports.
        /// </summary>
        public void InitFrom(String serialNumber, String data)
        {
            String[] split = data.Split(new char[] { ',' });
            if (split.Length == 3)
            {
                try
                {
                    SerialNumber = split[0];
                    BeginDate = Convert.ToDateTime(split[1]);
                    EndDate = Convert.ToDateTime(split[2]);
                    if (SerialNumber != serialNumber)
                    {
                        Init();
                    }
                }
                catch
                {
                    throw new Exception("No se pueden leer los datos de la licencia");
                }
            }
        }

        public Boolean IsEmpty()
        {
            return SerialNumber == "";
        }

        /// <summary>
        /// Replaces the current values with the given serial and a window from today to today plus
        /// 30 days. Both ends are inclusive, so the license is enabled on 31 calendar days.
        /// </summary>
        public void GenerateDemo(String serial)
        {
            DateTime today = DateTime.Today;

            SerialNumber = serial;
            BeginDate = today;
            EndDate = today.AddDays(30);
        }

        /// <summary>
        /// Output that InitFrom reads back. The dates use DateTime's default ToString for the
        /// current culture, which Convert.ToDateTime parses under that same culture.
        /// </summary>
        public String GetString()
        {
            return SerialNumber + "," + BeginDate + "," + EndDate;
        }

        /// <summary>
        /// Requires both a matching serial and today inside the window, inclusive at both ends.
        /// </summary>
        public Boolean IsEnabled(String serial)
        {
            DateTime today = DateTime.Today;
            return serial == SerialNumber && today >= BeginDate && today <= EndDate;
        }

        public Boolean IsExpired(String serial)
        {
            return !IsEnabled(serial);
        }

        /// <summary>
        /// Days from today to EndDate. Whole days when EndDate is a midnight value such as
        /// GenerateDemo sets; negative once the end date has passed.
        /// </summary>
        public Double GetDiasRestantes()
        {
            DateTime today = DateTime.Today;
            return (EndDate - today).TotalDays;
        }

        /// <summary>
        /// Same date test as IsEnabled, without the serial check.
        /// </summary>
        public Boolean EstaActiva()
        {
            DateTime today = DateTime.Today;
            return today >= BeginDate && today <= EndDate;
        }

        /// <summary>
        /// Decided only by the days left to EndDate, ignoring BeginDate and the serial. For
        /// example, 20 days left gives NORMAL; 15 days or 0 (ends today) gives WARNING; -1 gives
        /// EXPIRED.
        /// </summary>
        public int GetEstado()
        {
            int limit = 15;
            int estado = TLicenciaEstado.EXPIRED;
            double dias = GetDiasRestantes();

            if (dias >= 0)
            {
                estado = dias > limit ? TLicenciaEstado.NORMAL : TLicenciaEstado.WARNING;
            }

            return estado;
        }

        /// <summary>
        /// Status text; the two active states give the same wording, followed by the remaining days
        /// from GetDiasRestantes.
        /// </summary>
        public String GetEstadoString()
        {
            String result = "";
            int estado = GetEstado();
            switch (estado)
            {
                case TLicenciaEstado.NORMAL:
                    {
                        result = "ACTIVA (Caduca en " + GetDiasRestantes().ToString() + " días)";
                        break;
                    }
                case TLicenciaEstado.WARNING:
                    {
                        result = "ACTIVA (Caduca en " + GetDiasRestantes().ToString() + " días)";
                        break;
                    }
                case TLicenciaEstado.EXPIRED:
                    {
                        result = "CADUCADA";
                        break;
                    }
            }

            return result;
        }

        public Boolean IsWarning()
        {
            return GetEstado() == TLicenciaEstado.WARNING;
        }
    }

    /// <summary>
    /// Dialog that shows the request number for this machine and a link. Only the accept button is
    /// visible.
    /// </summary>
    class TMensajeComoAdquirirLicencia : TEditorForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label LabelSerialNumber;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        protected TLink LinkVer;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;

        public TMensajeComoAdquirirLicencia()
        {
            // InitializeComponent must run first because Init writes into LabelSerialNumber, which
            // InitializeComponent creates; until Init runs, the label shows "$Data".
            InitializeComponent();
            Init();
        }

        void Init()
        {
            LabelSerialNumber.Text = TApp.GetHardDiskSerialNumber();
        }

        /// <summary>
        /// Wired to LinkVer.Click in InitializeComponent; the handler does nothing but delegate to
        /// TCommands.
        /// </summary>
        void LinkClick(Object sender, EventArgs e)
        {
            TCommands.MostrarWebFACTUTalreza();
        }

        /// <summary>
        /// Disposes the components container when it exists, then lets the base form dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Moves the accept button, hides the cancel button, and places the labels and the link in
        /// BasePanel1. Layout is suspended around these changes.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.LabelSerialNumber = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.LinkVer = new TLink();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.BasePanel2.SuspendLayout();
            this.BasePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BotonAceptar
            // 
            this.BotonAceptar.Location = new System.Drawing.Point(333, 10);
            // 
            // BotonCancelar
            // 
            this.BotonCancelar.Visible = false;
            // 
            // BasePanel2
            // 
            this.BasePanel2.Location = new System.Drawing.Point(0, 183);
            this.BasePanel2.Size = new System.Drawing.Size(429, 48);
            // 
            // BasePanel1
            // 
            this.BasePanel1.Controls.Add(this.LinkVer);
            this.BasePanel1.Controls.Add(this.label5);
            this.BasePanel1.Controls.Add(this.label4);
            this.BasePanel1.Controls.Add(this.LabelSerialNumber);
            this.BasePanel1.Controls.Add(this.label3);
            this.BasePanel1.Controls.Add(this.label2);
            this.BasePanel1.Controls.Add(this.label1);
            this.BasePanel1.Controls.Add(this.label8);
            this.BasePanel1.Controls.Add(this.label7);
            this.BasePanel1.Controls.Add(this.label6);
            this.BasePanel1.Size = new System.Drawing.Size(429, 183);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(19, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(389, 30);
            this.label2.TabIndex = 3;
            this.label2.Text = "Para conseguir una licencia anual de uso envíe un correo electrónico a la dirección licencias@facturas-app.example adjuntando los siguientes datos:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(18, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(208, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "¿Cómo adquirir una licencia?";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(26, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(118, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "Número de solicitud:";
            // 
            // LabelSerialNumber
            // 
            this.LabelSerialNumber.AutoSize = true;
            this.LabelSerialNumber.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LabelSerialNumber.Location = new System.Drawing.Point(150, 75);
            this.LabelSerialNumber.Name = "LabelSerialNumber";
            this.LabelSerialNumber.Size = new System.Drawing.Size(40, 15);
            this.LabelSerialNumber.TabIndex = 5;
            this.LabelSerialNumber.Text = "$Data";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(26, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(382, 30);
            this.label4.TabIndex = 6;
            this.label4.Text = "Resguardo de transferencia a la cuenta ES00-0000-0000-0000-0000-0000 por el importe " +
                "indicado en la página web de FACTUTalreza.";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 155);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(119, 15);
            this.label5.TabIndex = 7;
            this.label5.Text = "Datos de facturación.";
            // 
            // LinkVer
            // 
            this.LinkVer.AutoSize = true;
            this.LinkVer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LinkVer.ForeColor = System.Drawing.Color.MediumBlue;
            this.LinkVer.Location = new System.Drawing.Point(26, 130);
            this.LinkVer.Menu = null;
            this.LinkVer.Name = "LinkVer";
            this.LinkVer.Size = new System.Drawing.Size(119, 15);
            this.LinkVer.TabIndex = 227;
            this.LinkVer.Tag = 0;
            this.LinkVer.Text = "www.facturas-app.example";
            this.LinkVer.Click += LinkClick;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(12, 15);
            this.label6.TabIndex = 228;
            this.label6.Text = "-";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(12, 15);
            this.label7.TabIndex = 229;
            this.label7.Text = "-";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(16, 155);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(12, 15);
            this.label8.TabIndex = 230;
            this.label8.Text = "-";
            // 
            // TMensajeComoAdquirirLicencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 231);
            this.Name = "TMensajeComoAdquirirLicencia";
            this.Text = "FACTUTalreza";
            this.BasePanel2.ResumeLayout(false);
            this.BasePanel1.ResumeLayout(false);
            this.BasePanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }

    #endregion

    #region TPCSettings

    /// <summary>
    /// Display preferences for one machine, stored as one row of t36 keyed by t36$1 (the name);
    /// columns t36$2 and t36$3 hold the two flags.
    /// </summary>
    class TPCSettings
    {
        public String Name;
        public Boolean MostrarColoresAlternos;
        public Boolean MostrarFichaDeDatos;

        public TPCSettings()
        {
            Init();
        }

        /// <summary>
        /// Reads the current row directly, so the reader must already be positioned on one.
        /// </summary>
        public TPCSettings(TFbReader reader)
        {
            InitFrom(reader);
        }

        /// <summary>
        /// Loads the row for that name. When none exists, the object falls back to Init's defaults,
        /// including an empty Name.
        /// </summary>
        public TPCSettings(String name)
        {
            Select(name);
        }

        /// <summary>
        /// Defaults: both flags on and no name. The empty name is what makes Save insert rather
        /// than update.
        /// </summary>
        public void Init()
        {
            Name = "";
            MostrarColoresAlternos = true;
            MostrarFichaDeDatos = true;
        }

        public void InitFrom(TFbReader reader)
        {
            Name = reader.GetStringField("t36$1");
            MostrarColoresAlternos = reader.GetBoolField("t36$2");
            MostrarFichaDeDatos = reader.GetBoolField("t36$3");
        }

        /// <summary>
        /// Reads at most one row; with no match, the defaults apply.
        /// </summary>
        void Read(TFbReader reader)
        {
            if (reader.Read())
            {
                InitFrom(reader);
            }
            else
            {
                Init();
            }
        }

        public void Select(String name)
        {
            using (TFbReader reader = new TFbReader(TApp.DB))
            {
                reader.Text = "select * from t36 where t36$1 = @t36$1";
                reader.Params.Add("t36$1", name);
                reader.Open();
                Read(reader);
            }
        }

        /// <summary>
        /// The key is the machine name from TApp, not a generated number.
        /// </summary>
        public void GenID()
        {
            Name = TApp.GetMachineName();
        }

        /// <summary>
        /// Always keys the new row by the machine name, overwriting whatever Name held.
        /// </summary>
        public void Insert()
        {
            GenID();

            TFbCommand cmd = new TFbCommand(TApp.DB);

            cmd.Text =
                "insert into t36 ( t36$1, t36$2, t36$3 ) " +
                "values ( @t36$1, @t36$2, @t36$3 )";

            cmd.Params.Add("t36$1", Name);
            cmd.Params.Add("t36$2", MostrarColoresAlternos);
            cmd.Params.Add("t36$3", MostrarFichaDeDatos);

            cmd.Execute();
        }

        public void Update()
        {
            TFbCommand cmd = new TFbCommand(TApp.DB);

            cmd.Text =
                "update t36 set t36$2 = @t36$2, t36$3 = @t36$3 " +
                "where t36$1 = @t36$1";

            cmd.Params.Add("t36$1", Name);
            cmd.Params.Add("t36$2", MostrarColoresAlternos);
            cmd.Params.Add("t36$3", MostrarFichaDeDatos);

            cmd.Execute();
        }

        /// <summary>
        /// An empty Name means no stored row was loaded. Example: Select("X") with no row for "X"
        /// leaves Name empty, so Save inserts under the machine name rather than "X". After a
        /// successful Select, Save updates that row instead.
        /// </summary>
        public void Save()
        {
            if (Name == "")
            {
                Insert();
            }
            else
            {
                Update();
            }
        }

        /// <summary>
        /// Deletes by Name; with an empty Name it only matches a row whose key is empty.
        /// </summary>
        public void Delete()
        {
            TFbCommand cmd = new TFbCommand(TApp.DB);

            cmd.Text =
                "delete from t36 " +
                "where t36$1 = @t36$1";

            cmd.Params.Add("t36$1", Name);

            cmd.Execute();
        }
    }

    #endregion

    #region TFacturaSerieList

    /// <summary>
    /// Invoice series from T10 in T10$1 order, optionally preceded by an "Anual" entry with ID 0.
    /// GetStringArray, GetItemFromIndex and GetIndex all follow the list's order, so a position in
    /// the string array is also a list index.
    /// </summary>
    class TFacturaSerieList : List<TFacturaSerie>
    {
        public TFacturaSerieList()
        {
        }

        /// <summary>
        /// Appends one item per remaining row and does not clear the list first.
        /// </summary>
        public void LoadFrom(TFbReader reader)
        {
            while (reader.Read())
            {
                Add(new TFacturaSerie(reader));
            }
        }

        /// <summary>
        /// Clears first, so repeated calls don't duplicate entries. With the flag set, "Anual" sits
        /// at index 0 and every series from the table shifts up by one.
        /// </summary>
        public void Select(Boolean incluirSerieAnual = false)
        {
            Clear();
            if (incluirSerieAnual)
            {
                TFacturaSerie serie = new TFacturaSerie();
                serie.ID = 0;
                serie.Sufijo = "Anual";
                Add(serie);
            }
            using (TFbReader reader = new TFbReader(TApp.DB))
            {
                reader.Text ="SELECT * FROM T10 ORDER BY T10$1";
                reader.Open();
                LoadFrom(reader);
            }
        }

        /// <summary>
        /// Suffixes in list order; an empty list gives an empty array.
        /// </summary>
        public String[] GetStringArray()
        {
            String[] result = new String[Count];
            int i = 0;
            foreach (TFacturaSerie serie in this)
            {
                result[i] = serie.Sufijo;
                i++;
            }
            return result;
        }

        /// <summary>
        /// Returns the first item with that ID, or null. If a table row also had ID 0, the "Anual"
        /// entry would be found first when present.
        /// </summary>
        public TFacturaSerie GetItemFromID(int id)
        {
            TFacturaSerie item = null;
            foreach (TFacturaSerie serie in this)
            {
                if (serie.ID == id)
                {
                    item = serie;
                    break;
                }
            }
            return item;
        }

        /// <summary>
        /// Plain List indexer; an out-of-range index throws ArgumentOutOfRangeException.
        /// </summary>
        public TFacturaSerie GetItemFromIndex(int index)
        {
            return this[index];
        }

        /// <summary>
        /// Position of the first item with that ID, or -1 when there is none. Pairs with
        /// GetItemFromIndex and with the array from GetStringArray.
        /// </summary>
        public int GetIndex(int id)
        {
            int result = -1;

            int i = 0;
            foreach (TFacturaSerie serie in this)
            {
                if (serie.ID == id)
                {
                    result = i;
                    break;
                }
                i++;
            }

            return result;
        }
    }

    #endregion

    // TAlbaranInDesgloseIva

    class TAlbaranInDesgloseIva
    {
        /// <summary>
        /// Column list aliased with an ALBIN3_ prefix. LoadFrom reads these alias names, so any
        /// query feeding it must select FIELDS.
        /// </summary>
        public const String FIELDS =
            "ALBIN3.ID AS ALBIN3_ID, " +
            "ALBIN3.ALBARANID AS ALBIN3_ALBARANID, " +
            "ALBIN3.IVAID AS ALBIN3_IVAID, " +
            "ALBIN3.IVAPORCENTAJE AS ALBIN3_IVAPORCENTAJE, " +
            "ALBIN3.REQPORCENTAJE AS ALBIN3_REQPORCENTAJE, " +
            "ALBIN3.BASEIMPONIBLE AS ALBIN3_BASEIMPONIBLE, " +
            "ALBIN3.IVAIMPORTE AS ALBIN3_IVAIMPORTE, " +
            "ALBIN3.REQIMPORTE AS ALBIN3_REQIMPORTE, " +
            "ALBIN3.IMPORTETOTAL AS ALBIN3_IMPORTETOTAL";

        public TAlbaranInDesgloseIva()
        {
            Inicializar();
        }

        /// <summary>
        /// Loads from the current row without advancing the reader.
        /// </summary>
        public TAlbaranInDesgloseIva(TFbReader reader)
        {
            LoadFrom(reader);
        }

        /// <summary>
        /// Looks up the breakdown for one ALBARANID and IVAID pair. Only the first matching row is
        /// read; no match leaves every field at zero.
        /// </summary>
        public TAlbaranInDesgloseIva(int albaran_id, int iva_id)
        {
            Select(albaran_id, iva_id);
        }

        /// <summary>
        /// The setter is private: only Inicializar, LoadFrom and GenID change ID.
        /// </summary>
        public int ID { get; private set; }
        public int AlbaranID { get; set; }
        public int IvaID { get; set; }
        public Decimal PorcentajeIva { get; set; }
        public Decimal PorcentajeRecargo { get; set; }
        public Decimal BaseImponible { get; set; }
        public Decimal ImporteIva { get; set; }
        public Decimal ImporteRecargo { get; set; }
        public Decimal ImporteTotal { get; set; }

        public void Inicializar()
        {
            ID = 0;
            AlbaranID = 0;
            IvaID = 0;
            PorcentajeIva = 0;
            PorcentajeRecargo = 0;
            BaseImponible = 0;
            ImporteIva = 0;
            ImporteRecargo = 0;
            ImporteTotal = 0;
        }

        public void LoadFrom(TFbReader reader)
        {
            ID = reader.GetIntField("ALBIN3_ID");
            AlbaranID = reader.GetIntField("ALBIN3_ALBARANID");
            IvaID = reader.GetIntField("ALBIN3_IVAID");
            PorcentajeIva = reader.GetDecimalField("ALBIN3_IVAPORCENTAJE");
            PorcentajeRecargo = reader.GetDecimalField("ALBIN3_REQPORCENTAJE");
            BaseImponible = reader.GetDecimalField("ALBIN3_BASEIMPONIBLE");
            ImporteIva = reader.GetDecimalField("ALBIN3_IVAIMPORTE");
            ImporteRecargo = reader.GetDecimalField("ALBIN3_REQIMPORTE");
            ImporteTotal = reader.GetDecimalField("ALBIN3_IMPORTETOTAL");
        }

        /// <summary>
        /// Reads one row at most. With none, all fields reset to zero, so an ID of 0 signals that
        /// nothing was found.
        /// </summary>
        private void Read(TFbReader reader)
        {
            if (reader.Read())
            {
                LoadFrom(reader);
            }
            else
            {
                Inicializar();
            }
        }

        public void Select(int id)
        {
            using (TFbReader reader = new TFbReader(TApp.DB))
            {
                reader.Text = "SELECT " + FIELDS + " FROM ALBIN3 WHERE ID = @ID";
                reader.Params.Add("@ID", id);
                reader.Open();
                Read(reader);
            }
        }

        public void Select(int albaran_id, int iva_id)
        {
            using (TFbReader reader = new TFbReader(TApp.DB))
            {
                reader.Text = "SELECT " + FIELDS + " FROM ALBIN3 WHERE ALBARANID = @ALBARANID AND IVAID = @IVAID";
                reader.Params.Add("@ALBARANID", albaran_id);
                reader.Params.Add("@IVAID", iva_id);
                reader.Open();
                Read(reader);
            }
        }

        /// <summary>
        /// Takes the next value of the GEN_ALBIN3_ID generator. Insert does not call this, so it
        /// must run before Insert; otherwise the row goes in with the current ID, which is 0 after
        /// Inicializar.
        /// </summary>
        public void GenID()
        {
            ID = TApp.DB.SelectNextValueFor("GEN_ALBIN3_ID");
        }

        public void Insert()
        {
            TFbCommand cmd = new TFbCommand(TApp.DB);

            cmd.Text =
                "INSERT INTO ALBIN3 ( " +
                    "ID, ALBARANID, IVAID, IVAPORCENTAJE, REQPORCENTAJE, BASEIMPONIBLE, IVAIMPORTE, REQIMPORTE, IMPORTETOTAL " +
                ") VALUES ( " +
                    "@ID, @ALBARANID, @IVAID, @IVAPORCENTAJE, @REQPORCENTAJE, @BASEIMPONIBLE, @IVAIMPORTE, @REQIMPORTE, @IMPORTETOTAL " +
                ")";

            cmd.Params.Add("@ID", ID);
            cmd.Params.Add("@ALBARANID", AlbaranID);
            cmd.Params.Add("@IVAID", IvaID);
            cmd.Params.Add("@IVAPORCENTAJE", PorcentajeIva);
            cmd.Params.Add("@REQPORCENTAJE", PorcentajeRecargo);
            cmd.Params.Add("@BASEIMPONIBLE", BaseImponible);
            cmd.Params.Add("@IVAIMPORTE", ImporteIva);
            cmd.Params.Add("@REQIMPORTE", ImporteRecargo);
            cmd.Params.Add("@IMPORTETOTAL", ImporteTotal);

            cmd.Execute();
        }

        /// <summary>
        /// Rewrites the percentages and amounts of the row with this ID; ALBARANID and IVAID are
        /// left unchanged.
        /// </summary>
        public void Update()
        {
            TFbCommand cmd = new TFbCommand(TApp.DB);

            cmd.Text =
                "UPDATE ALBIN3 SET " +
                    "IVAPORCENTAJE = @IVAPORCENTAJE, REQPORCENTAJE = @REQPORCENTAJE, BASEIMPONIBLE = @BASEIMPONIBLE, IVAIMPORTE = @IVAIMPORTE, REQIMPORTE = @REQIMPORTE, IMPORTETOTAL = @IMPORTETOTAL " +
                "WHERE ID = @ID";

            cmd.Params.Add("@ID", ID);
            cmd.Params.Add("@IVAPORCENTAJE", PorcentajeIva);
            cmd.Params.Add("@REQPORCENTAJE", PorcentajeRecargo);
            cmd.Params.Add("@BASEIMPONIBLE", BaseImponible);
            cmd.Params.Add("@IVAIMPORTE", ImporteIva);
            cmd.Params.Add("@REQIMPORTE", ImporteRecargo);
            cmd.Params.Add("@IMPORTETOTAL", ImporteTotal);

            cmd.Execute();
        }

        public void Delete()
        {
            TFbCommand cmd = new TFbCommand(TApp.DB);

            cmd.Text = "DELETE FROM ALBIN3 WHERE ID = @ID";
            cmd.Params.Add("@ID", ID);

            cmd.Execute();
        }

        /// <summary>
        /// Empty when the IVA percentage is zero; otherwise the percentage text, " = ", then the
        /// amount text from the shared formatters.
        /// </summary>
        public String GetIVAString()
        {
            String result = "";
            if (PorcentajeIva != 0)
            {
                result = TPorcentajeManager.AsPorcentajeString(PorcentajeIva) + " = " + TMonedaManager.AsMonedaString(ImporteIva);
            }
            return result;
        }

        /// <summary>
        /// Same shape for the recargo. A zero percentage gives an empty string even when
        /// ImporteRecargo is not zero.
        /// </summary>
        public String GetRecargoString()
        {
            String result = "";
            if (PorcentajeRecargo != 0)
            {
                result = TPorcentajeManager.AsPorcentajeString(PorcentajeRecargo) + " = " + TMonedaManager.AsMonedaString(ImporteRecargo);
            }
            return result;
        }
    }
}
