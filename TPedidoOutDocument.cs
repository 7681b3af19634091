/*
 * Lays out and fills a printed order page by page. PrintTemplate draws the fixed frame, labels and
 * column grid. PrintHeader writes the order's date, number, payment method and customer into the
 * slots beside those labels. PrintBody writes as many order lines as fit in the grid, and
 * PrintFooter writes the totals and notes. The Index field is the only state carried between
 * pages: PrintBody advances it, and AllowPrintPage and IsLastPage compare it with the line count.
 * The constructor must run SetParams before Init, because the file name is built from the order
 * header.
 */
namespace fentaNix
{
    using System;

    class TPedidoOutDocument : TDocument
    {

        /// <summary>
        /// Stored from the constructor argument; the layout methods read the order through Pedido,
        /// not through this field.
        /// </summary>
        private Int32 ID;

        /// <summary>
        /// Position of the next order line to print. It starts at 0 and only PrintBody increases
        /// it; it is never reset, so each page continues where the previous one stopped.
        /// </summary>
        private Int32 Index;

        private TPedidoOut Pedido = new TPedidoOut();

        /// <summary>
        /// Fiscal name and contact details shown at the top left, filled by Select in SetParams
        /// before any printing method reads them.
        /// </summary>
        private TSettings Settings = new TSettings();

        /// <summary>
        /// Replaced in SetParams by TCommands.GetDefaultImpuesto. Its strings title the tax and
        /// surcharge columns, while each row shows its own tax percentage.
        /// </summary>
        private TImpuesto DefaultImpuesto = new TImpuesto();

        /// <summary>
        /// SetParams comes first because Init reads Pedido.Cabecera to build the file name, so it
        /// relies on the id already being set on Pedido.
        /// </summary>
        public TPedidoOutDocument(Int32 id)
        {
            this.SetParams(id);
            this.Init();
        }

        private void Init()
        {
            // Example: a header whose number string is 15 gives the file name pedido_15.
            this.FileName = "pedido_" + this.Pedido.Cabecera.GetNumeroString();
        }

        private void SetParams(Int32 id)
        {
            this.ID = id;
            this.Pedido.ID = id;
            this.Settings.Select();
            this.DefaultImpuesto = TCommands.GetDefaultImpuesto();
        }

        /// <summary>
        /// True while unprinted lines remain; with an empty line list it is false from the start.
        /// </summary>
        protected override Boolean AllowPrintPage()
        {
            return this.Index < this.Pedido.Lineas.Count;
        }

        /// <summary>
        /// Draws what every page shares. Column dividers and header labels follow one set of x
        /// positions, and each label's Left plus Width lands on the next divider: 5+25=30,
        /// 30+90=120, 120+15=135, 135+20=155, 155+15=170, 170+15=185 and 185+20=205. Moving a
        /// column means changing its label, its vertical line and the matching cell in PrintBody
        /// together.
        /// </summary>
        protected override void PrintTemplate()
        {
            TDocumentText texto = new TDocumentText(this);
            TDocumentLine linea = new TDocumentLine(this);
            TDocumentRectangle rectangulo = new TDocumentRectangle(this);

            // Company block: a larger bold name at Top 5, then six lines at Left 5 stacked four
            // units apart from Top 10 to 30, all above the rule at 35.
            texto.Left = 5;
            texto.Top = 5;
            texto.FontSize = 14;
            texto.Style = TDocumentTextStyle.Bold;
            texto.Content = this.Settings.NombreFiscal;
            texto.Paint(true);

            texto.Inicializar();
            texto.Left = 5;
            texto.Top = 10;
            texto.Content = this.Settings.DireccionFiscal;
            texto.Paint(true);

            texto.Inicializar();
            texto.Left = 5;
            texto.Top = 14;
            texto.Content = this.Settings.CodigoPostalFiscal + " " + this.Settings.LocalidadFiscal;
            texto.Paint(true);

            texto.Inicializar();
            texto.Left = 5;
            texto.Top = 18;
            texto.Content = this.Settings.ProvinciaFiscal;
            texto.Paint(true);

            texto.Inicializar();
            texto.Left = 5;
            texto.Top = 22;
            texto.Content = this.Settings.TelefonoFiscal;
            texto.Paint(true);

            texto.Inicializar();
            texto.Left = 5;
            texto.Top = 26;
            texto.Content = this.Settings.EMailFiscal;
            texto.Paint(true);

            texto.Inicializar();
            texto.Left = 5;
            texto.Top = 30;
            texto.Content = this.Settings.WebFiscal;
            texto.Paint(true);

            linea.X1 = 5;
            linea.Y1 = 35;
            linea.X2 = 205;
            linea.Y2 = 35;
            linea.Thickness = 1;
            linea.Paint();

            // Right-aligned in the box from 105 to 205, so the title ends at the right margin.
            texto.Inicializar();
            texto.Left = 105;
            texto.Top = 27.5f;
            texto.Width = 100;
            texto.HorizontalAlignment = TDocumentTextHAlignment.Right;
            texto.Style = TDocumentTextStyle.Bold;
            texto.FontSize = 18;
            texto.Content = "PEDIDO";
            texto.Paint(true);

            // Labels only. PrintHeader writes the values at the same Top values, 38 to 54, so the
            // two methods must change together.
            texto.Inicializar();
            texto.Left = 5;
            texto.Top = 38;
            texto.Style = TDocumentTextStyle.Bold;
            texto.Content = "Fecha :";
            texto.Paint(true);

            texto.Inicializar();
            texto.Left = 5;
            texto.Top = 42;
            texto.Style = TDocumentTextStyle.Bold;
            texto.Content = "Número :";
            texto.Paint(true);

            texto.Inicializar();
            texto.Left = 5;
            texto.Top = 46;
            texto.Style = TDocumentTextStyle.Bold;
            texto.Content = "Fecha de entrega :";
            texto.Paint(true);

            texto.Inicializar();
            texto.Left = 5;
            texto.Top = 50;
            texto.Style = TDocumentTextStyle.Bold;
            texto.Content = "Forma de pago :";
            texto.Paint(true);

            texto.Inicializar();
            texto.Left = 5;
            texto.Top = 54;
            texto.Style = TDocumentTextStyle.Bold;
            texto.Content = "Cliente :";
            texto.Paint(true);

            // The rule at 75 closes the customer block, which PrintHeader lets wrap from 54,
            // leaving room for its four address lines.
            linea.Inicializar();
            linea.X1 = 5;
            linea.Y1 = 75;
            linea.X2 = 205;
            linea.Y2 = 75;
            linea.Thickness = 1;
            linea.Paint();

            texto.Inicializar();
            texto.Left = 5;
            texto.Top = 76;
            texto.Width = 25;
            texto.Style = TDocumentTextStyle.Bold;
            texto.Content = "COD";
            texto.Paint(true);

            texto.Inicializar();
            texto.Left = 30;
            texto.Top = 76;
            texto.Width = 90;
            texto.Style = TDocumentTextStyle.Bold;
            texto.Content = "DESCRIPCION";
            texto.Paint(true);

            texto.Inicializar();
            texto.Left = 120;
            texto.Top = 76;
            texto.Width = 15;
            texto.Style = TDocumentTextStyle.Bold;
            texto.HorizontalAlignment = TDocumentTextHAlignment.Right;
            texto.Content = "CANT";
            texto.Paint(true);

            texto.Inicializar();
            texto.Left = 135;
            texto.Top = 76;
            texto.Width = 20;
            texto.Style = TDocumentTextStyle.Bold;
            texto.HorizontalAlignment = TDocumentTextHAlignment.Right;
            texto.Content = "PRECIO";
            texto.Paint(true);

            texto.Inicializar();
            texto.Left = 155;
            texto.Top = 76;
            texto.Width = 15;
            texto.Style = TDocumentTextStyle.Bold;
            texto.HorizontalAlignment = TDocumentTextHAlignment.Right;
            texto.Content = "DTO";
            texto.Paint(true);

            texto.Inicializar();
            // This column is titled from the default tax, not from the lines, so an order that
            // mixes rates still shows one heading.
            texto.Left = 170;
            texto.Top = 76;
            texto.Width = 15;
            texto.Style = TDocumentTextStyle.Bold;
            texto.HorizontalAlignment = TDocumentTextHAlignment.Right;
            texto.Content = this.DefaultImpuesto.GetTipoString();
            texto.Paint(true);

            texto.Inicializar();
            texto.Left = 185;
            texto.Top = 76;
            texto.Width = 20;
            texto.Style = TDocumentTextStyle.Bold;
            texto.HorizontalAlignment = TDocumentTextHAlignment.Right;
            texto.Content = "TOTAL";
            texto.Paint(true);

            linea.Inicializar();
            linea.X1 = 5;
            linea.Y1 = 81;
            linea.X2 = 205;
            linea.Y2 = 81;
            linea.Thickness = 1;
            linea.Paint();

            //Horizontal datos
            linea.Inicializar();
            // Bottom of the line grid; PrintBody stops one unit above it, at 229.
            linea.X1 = 5;
            linea.Y1 = 230;
            linea.X2 = 205;
            linea.Y2 = 230;
            linea.Thickness = 1;
            linea.Paint();

            //Vertical izquierda
            linea.Inicializar();
            linea.X1 = 5;
            linea.Y1 = 81;
            linea.X2 = 5;
            linea.Y2 = 230;
            linea.Thickness = 1;
            linea.Paint();

            //Vertical COD
            linea.Inicializar();
            linea.X1 = 30;
            linea.Y1 = 81;
            linea.X2 = 30;
            linea.Y2 = 230;
            linea.Thickness = 1;
            linea.Paint();

            //Vertical CANT
            linea.Inicializar();
            linea.X1 = 120;
            linea.Y1 = 81;
            linea.X2 = 120;
            linea.Y2 = 230;
            linea.Thickness = 1;
            linea.Paint();

            //Vertical PRECIO
            linea.Inicializar();
            linea.X1 = 135;
            linea.Y1 = 81;
            linea.X2 = 135;
            linea.Y2 = 230;
            linea.Thickness = 1;
            linea.Paint();

            //Vertical DTO
            linea.Inicializar();
            linea.X1 = 155;
            linea.Y1 = 81;
            linea.X2 = 155;
            linea.Y2 = 230;
            linea.Thickness = 1;
            linea.Paint();

            //Vertical IVA
            linea.Inicializar();
            linea.X1 = 170;
            linea.Y1 = 81;
            linea.X2 = 170;
            linea.Y2 = 230;
            linea.Thickness = 1;
            linea.Paint();

            //Vertical TOTAL
            linea.Inicializar();
            linea.X1 = 185;
            linea.Y1 = 81;
            linea.X2 = 185;
            linea.Y2 = 230;
            linea.Thickness = 1;
            linea.Paint();

            //Vertical derecha
            linea.Inicializar();
            linea.X1 = 205;
            linea.Y1 = 81;
            linea.X2 = 205;
            linea.Y2 = 230;
            linea.Thickness = 1;
            linea.Paint();

            // The totals headings share Top 231 and use four 30-wide right-aligned boxes ending at
            // 115, 145, 175 and 205. PrintFooter prints the amounts in the same boxes at Top 237,
            // between the rule at 235.5 and the notes frame.
            texto.Inicializar();
            texto.Left = 85;
            texto.Top = 231;
            texto.Width = 30;
            texto.Style = TDocumentTextStyle.Bold;
            texto.HorizontalAlignment = TDocumentTextHAlignment.Right;
            texto.Content = "B.IMPONIBLE";
            texto.Paint(true);

            texto.Inicializar();
            texto.Left = 115;
            texto.Top = 231;
            texto.Width = 30;
            texto.Style = TDocumentTextStyle.Bold;
            texto.HorizontalAlignment = TDocumentTextHAlignment.Right;
            texto.Content = this.DefaultImpuesto.GetTipoString();
            texto.Paint(true);

            texto.Inicializar();
            texto.Left = 145;
            texto.Top = 231;
            texto.Width = 30;
            texto.Style = TDocumentTextStyle.Bold;
            texto.HorizontalAlignment = TDocumentTextHAlignment.Right;
            texto.Content = this.DefaultImpuesto.GetRecargoString();
            texto.Paint(true);

            texto.Inicializar();
            texto.Left = 175;
            texto.Top = 231;
            texto.Width = 30;
            texto.Style = TDocumentTextStyle.Bold;
            texto.HorizontalAlignment = TDocumentTextHAlignment.Right;
            texto.Content = "TOTAL";
            texto.Paint(true);

            linea.Inicializar();
            linea.X1 = 5;
            linea.Y1 = 235.5f;
            linea.X2 = 205;
            linea.Y2 = 235.5f;
            linea.Thickness = 1;
            linea.Paint();

            // Frame for the notes. PrintFooter writes them at 6, 243 with size 198 by 38, one unit
            // inside each edge of this 200 by 40 box.
            rectangulo.Inicializar();
            rectangulo.Left = 5;
            rectangulo.Top = 242;
            rectangulo.Width = 200;
            rectangulo.Height = 40;
            rectangulo.Paint();
        }

        /// <summary>
        /// Fills the values beside the labels drawn in PrintTemplate. Each Left is placed just past
        /// the text of its label, so renaming a label or changing its font may need a new Left
        /// here.
        /// </summary>
        protected override void PrintHeader()
        {
            TDocumentText texto = new TDocumentText(this);

            texto.Left = 17;
            texto.Top = 38;
            texto.Content = TApp.AsString(this.Pedido.Cabecera.Fecha);
            texto.Paint(true);

            texto.Inicializar();
            texto.Left = 20;
            texto.Top = 42;
            texto.Content = this.Pedido.Cabecera.GetNumeroString();
            texto.Paint(true);

            texto.Inicializar();
            texto.Left = 34;
            texto.Top = 46;
            texto.Content = TApp.AsString(this.Pedido.Cabecera.FechaPrevista);
            texto.Paint(true);

            texto.Inicializar();
            texto.Left = 31;
            texto.Top = 50;
            texto.Content = this.Pedido.Cabecera.FormaPagoDescripcion;
            texto.Paint(true);

            texto.Inicializar();
            texto.Left = 19;
            texto.Top = 54;
            // Only this field wraps. Name, address, postcode with town, and province are joined
            // with line breaks into one text starting at 54.
            texto.Wrap = true;
            texto.Content = this.Pedido.Cabecera.ClienteNombre + "\n"
                          + this.Pedido.Cabecera.ClienteDireccion + "\n"
                          + this.Pedido.Cabecera.ClienteCodigoPostal + " " + this.Pedido.Cabecera.ClienteLocalidad + "\n"
                          + this.Pedido.Cabecera.ClienteProvincia;
            texto.Paint(true);
        }

        /// <summary>
        /// Prints rows from Index onward until the lines run out or the next row would reach the
        /// bottom of the grid. It advances Index so the next page resumes there; top is local, so
        /// every page starts again at 82.
        /// </summary>
        protected override void PrintBody()
        {
            // A row fits while top + 4.5 < 229. Tops run 82, 86.5, and so on up to 221.5 (82 + 31
            // × 4.5, since 226 < 229); the next top, 226, gives 230.5, so a page holds 32 rows.
            const Single start = 82;
            const Single end = 229;
            Single top = start;
            const Single line_height = 4.5f;

            // A lambda rather than a copied condition, so it reads the current top and Index on
            // each pass.
            Func<Boolean> AllowPrintLine = () =>
            {
                return this.AllowPrintPage()
                    && ((top + line_height) < end);
            };

            // One text object is reused for every cell; after Inicializar, each cell sets its own
            // Top, Width, Height and FontSize again.
            TDocumentText texto = new TDocumentText(this);

            while (AllowPrintLine())
            {
                TPedidoOutLinea linea = this.Pedido.Lineas[this.Index];

                // Cells sit one unit inside their column: Left 6 with width 23 ends at 29, before
                // the divider at 30. The same inset holds for every column below, for example 186
                // + 18 = 204 against the edge at 205.
                texto.Inicializar();
                texto.Left = 6;
                texto.Top = top;
                texto.Width = 23;
                texto.Height = line_height;
                texto.FontSize = 8;
                texto.Content = linea.ArticuloCodigo;
                texto.Paint(true);

                texto.Inicializar();
                texto.Left = 31;
                texto.Top = top;
                texto.Width = 88;
                texto.Height = line_height;
                texto.FontSize = 8;
                texto.Content = linea.Descripcion;
                texto.Paint(true);

                texto.Inicializar();
                texto.Left = 121;
                texto.Top = top;
                texto.Width = 13;
                texto.Height = line_height;
                texto.HorizontalAlignment = TDocumentTextHAlignment.Right;
                texto.FontSize = 8;
                texto.Content = TDecimalManager.AsDecimalString2(linea.Cantidad);
                texto.Paint(true);

                texto.Inicializar();
                texto.Left = 136;
                texto.Top = top;
                texto.Width = 18;
                texto.Height = line_height;
                texto.HorizontalAlignment = TDocumentTextHAlignment.Right;
                texto.FontSize = 8;
                texto.Content = TMonedaManager.AsMonedaString(linea.Precio);
                texto.Paint(true);

                texto.Inicializar();
                texto.Left = 156;
                texto.Top = top;
                texto.Width = 13;
                texto.Height = line_height;
                texto.HorizontalAlignment = TDocumentTextHAlignment.Right;
                texto.FontSize = 8;
                // Shows the two discount percentages added together; for example, 10 and 5 print
                // as 15.
                texto.Content = TPorcentajeManager.AsPorcentajeString(linea.GetPorcentajeDescuento());
                texto.Paint(true);

                texto.Inicializar();
                texto.Left = 171;
                texto.Top = top;
                texto.Width = 13;
                texto.Height = line_height;
                texto.HorizontalAlignment = TDocumentTextHAlignment.Right;
                texto.FontSize = 8;
                texto.Content = TPorcentajeManager.AsPorcentajeString(linea.PorcentajeImpuesto);
                texto.Paint(true);

                texto.Inicializar();
                texto.Left = 186;
                texto.Top = top;
                texto.Width = 18;
                texto.Height = line_height;
                texto.HorizontalAlignment = TDocumentTextHAlignment.Right;
                texto.FontSize = 8;
                texto.Content = TMonedaManager.AsMonedaString(linea.ImporteTotal);
                texto.Paint(true);

                // Index moves only after the whole row is drawn, and the loop test then rechecks
                // both limits.
                top = top + line_height;
                this.Index++;
            }
        }

        /// <summary>
        /// The notes are printed on every page; the amounts only when IsLastPage holds.
        /// </summary>
        protected override void PrintFooter()
        {
            TDocumentText texto = new TDocumentText(this);

            // IsLastPage reads the Index that PrintBody advances, so its result depends on whether
            // PrintBody has already run for this page.
            if (this.IsLastPage())
            {
                texto.Inicializar();
                texto.Left = 85;
                texto.Top = 237;
                texto.Width = 30;
                texto.Height = 4;
                texto.HorizontalAlignment = TDocumentTextHAlignment.Right;
                texto.Content = TMonedaManager.AsMonedaString(this.Pedido.Cabecera.BaseImponible);
                texto.Paint(true);

                texto.Inicializar();
                texto.Left = 115;
                texto.Top = 237;
                texto.Width = 30;
                texto.Height = 4;
                texto.HorizontalAlignment = TDocumentTextHAlignment.Right;
                texto.Content = TMonedaManager.AsMonedaString(this.Pedido.Cabecera.ImporteImpuesto);
                texto.Paint(true);

                texto.Inicializar();
                texto.Left = 145;
                texto.Top = 237;
                texto.Width = 30;
                texto.Height = 4;
                texto.HorizontalAlignment = TDocumentTextHAlignment.Right;
                texto.Content = TMonedaManager.AsMonedaString(this.Pedido.Cabecera.ImporteRecargo);
                texto.Paint(true);

                texto.Inicializar();
                texto.Left = 175;
                texto.Top = 237;
                texto.Width = 30;
                texto.Height = 4;
                texto.HorizontalAlignment = TDocumentTextHAlignment.Right;
                texto.Content = TMonedaManager.AsMonedaString(this.Pedido.Cabecera.ImporteTotal);
                texto.Paint(true);
            }

            texto.Inicializar();
            texto.Left = 6;
            texto.Top = 243;
            texto.Width = 198;
            texto.Height = 38;
            texto.Content = this.Pedido.Cabecera.Observaciones;
            texto.Paint(true);
        }

        /// <summary>
        /// Compares for equality with the count: true once every line has been consumed, and true
        /// from the start when the order has no lines.
        /// </summary>
        protected override Boolean IsLastPage()
        {
            return this.Index == this.Pedido.Lineas.Count;
        }

    }
}
