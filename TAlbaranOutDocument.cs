/*
 * Lays out and prints an albarán (delivery note) for one note ID as a paged document built on
 * TDocument. The constructor stores the ID in the TAlbaranOut field, calls Select on the settings
 * and fetches the default tax, then sets the file name from the note's number. PrintTemplate draws
 * the fixed frame: business data, captions, the line grid, the totals captions and the notes box.
 * PrintHeader, PrintBody and PrintFooter then fill in the note's own values at matching positions.
 * The Index field is the state shared across pages: PrintBody advances it, AllowPrintPage reports
 * whether lines remain, and IsLastPage decides when the footer prints the totals.
 */
using System;

namespace fentaNix
{
    class TAlbaranOutDocument : TDocument
    {
        /// <summary>
        /// Key of the note to print; SetParams copies it into Albaran.ID.
        /// </summary>
        private int ID;
        /// <summary>
        /// Position in Albaran.Lineas of the next line to print. It starts at 0 and only PrintBody
        /// increases it, so it carries over between pages and each page continues where the
        /// previous one stopped.
        /// </summary>
        private int Index;
        private TAlbaranOut Albaran = new TAlbaranOut();
        /// <summary>
        /// Settings supplies the business details at the top of every page. DefaultImpuesto
        /// supplies the captions of the tax columns and is replaced in SetParams by the value from
        /// TCommands.
        /// </summary>
        private TSettings Settings = new TSettings();
        private TImpuesto DefaultImpuesto = new TImpuesto();

        public TAlbaranOutDocument(int id)  
        {
            SetParams(id);
            Init();
        }

        private void Init()
        {
            // Init runs after SetParams, so the file name carries the loaded note's number.
            this.FileName = "albarán_" + this.Albaran.Cabecera.GetNumeroString();
        }

        /// <summary>
        /// Fills the fields that Init and every Print method read, so it has to run first.
        /// </summary>
        private void SetParams(int id)
        {
            this.ID = id;
            this.Albaran.ID = this.ID;
            this.Settings.Select();
            this.DefaultImpuesto = TCommands.GetDefaultImpuesto();
        }

        /// <summary>
        /// True while at least one line is still unprinted. With an empty line list it is false
        /// from the start, since 0 &lt; 0 fails.
        /// </summary>
        protected override bool AllowPrintPage()
        {
            return this.Index < this.Albaran.Lineas.Count;
        }

        /// <summary>
        /// Draws what is the same on every page; the content spans x 5 to 205. The column borders
        /// drawn below (x 5, 30, 120, 135, 155, 170, 185, 205) must stay in step with the column
        /// headers here and with the cell positions in PrintBody.
        /// </summary>
        protected override void PrintTemplate()
        {
            TDocumentText text = new TDocumentText(this);
            TDocumentLine line = new TDocumentLine(this);
            TDocumentRectangle rect = new TDocumentRectangle(this);

            // Datos del negocio

            text.Left = 5;
            text.Top = 5;
            text.FontSize = 14;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = Settings.NombreFiscal;
            text.Paint();

            text.Inicializar();
            text.Left = 5;
            text.Top = 10;
            text.Content = Settings.DireccionFiscal;
            text.Paint();

            text.Inicializar();
            text.Left = 5;
            text.Top = 14;
            text.Content = Settings.CodigoPostalFiscal + " " + Settings.LocalidadFiscal;
            text.Paint();

            text.Inicializar();
            text.Left = 5;
            text.Top = 18;
            text.Content = Settings.ProvinciaFiscal;
            text.Paint();

            text.Inicializar();
            text.Left = 5;
            text.Top = 22;
            text.Content = Settings.TelefonoFiscal;
            text.Paint();

            text.Inicializar();
            text.Left = 5;
            text.Top = 26;
            text.Content = Settings.EMailFiscal;
            text.Paint();

            text.Inicializar();
            text.Left = 5;
            text.Top = 30;
            text.Content = Settings.WebFiscal;
            text.Paint();

            // Rule under the business block at y 35; the title drawn next sits just above it at
            // 27.5.
            line.X1 = 5;
            line.Y1 = 35;
            line.X2 = 205;
            line.Y2 = 35;
            line.Thickness = 1;
            line.Paint();

            // Datos del albaran

            text.Inicializar(); 
            // Right-aligned in a box 100 wide starting at 105, so the title ends at the right
            // margin x 205.
            text.Left = 105;
            text.Top = 27.5f;
            text.Width = 100;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Style = TDocumentTextStyle.Bold;
            text.FontSize = 18;
            text.Content = "ALBARÁN";
            text.Paint();

            // Captions only; PrintHeader writes the date, number and client block at the same Top
            // values (38, 42, 46), a little to the right.
            text.Inicializar();
            text.Left = 5;
            text.Top = 38;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = "Fecha :";
            text.Paint();

            text.Inicializar();
            text.Left = 5;
            text.Top = 42;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = "Número :";
            text.Paint();

            text.Inicializar();
            text.Left = 5;
            text.Top = 46;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = "Cliente :";
            text.Paint();

            // Rule at y 75 closes the client area; the four-line client block that PrintHeader
            // prints from y 46 has to fit above it.
            line.Inicializar();
            line.X1 = 5;
            line.Y1 = 75;
            line.X2 = 205;
            line.Y2 = 75;
            line.Thickness = 1;
            line.Paint();

            // Column headers sit between the rules at y 75 and y 81, each with its column's Left
            // and Width; for example COD starts at 5 with width 25 and ends at the border x 30.
            text.Inicializar();
            text.Left = 5 ;
            text.Top = 76;
            text.Width = 25;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = "COD";
            text.Paint();

            text.Inicializar();
            text.Left = 30;
            text.Top = 76;
            text.Width = 90;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = "DESCRIPCION";
            text.Paint();

            text.Inicializar();
            text.Left = 120;
            text.Top = 76;
            text.Width = 15;
            text.Style = TDocumentTextStyle.Bold;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Content = "CANT";
            text.Paint();

            text.Inicializar();
            text.Left = 135;
            text.Top = 76;
            text.Width = 20;
            text.Style = TDocumentTextStyle.Bold;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Content = "PRECIO";
            text.Paint();

            text.Inicializar();
            text.Left = 155;
            text.Top = 76;
            text.Width = 15;
            text.Style = TDocumentTextStyle.Bold;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Content = "DTO";
            text.Paint();

            text.Inicializar();
            text.Left = 170;
            text.Top = 76;
            text.Width = 15;
            text.Style = TDocumentTextStyle.Bold;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            // The tax column caption comes from the default tax, while each row in PrintBody shows
            // that line's own PorcentajeImpuesto.
            text.Content = DefaultImpuesto.GetTipoString();
            text.Paint();

            text.Inicializar();
            text.Left = 185;
            text.Top = 76;
            text.Width = 20;
            text.Style = TDocumentTextStyle.Bold;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Content = "TOTAL";
            text.Paint();

            // Rule at y 81 is the top of the body area; PrintBody starts rows at 82 and stops
            // before 229, just inside the bottom rule at y 230.
            line.Inicializar();
            line.X1 = 5;
            line.Y1 = 81;
            line.X2 = 205;
            line.Y2 = 81;
            line.Thickness = 1;
            line.Paint();
            
            line.Inicializar();
            line.X1 = 5;
            line.Y1 = 230;
            line.X2 = 205;
            line.Y2 = 230;
            line.Thickness = 1;
            line.Paint();

            // Vertical column borders run from y 81 to y 230, one at each column edge.
            line.Inicializar();
            line.X1 = 5;
            line.Y1 = 81;
            line.X2 = 5;
            line.Y2 = 230;
            line.Thickness = 1;
            line.Paint();

            line.Inicializar();
            line.X1 = 30;
            line.Y1 = 81;
            line.X2 = 30;
            line.Y2 = 230;
            line.Thickness = 1;
            line.Paint();

            line.Inicializar();
            line.X1 = 120;
            line.Y1 = 81;
            line.X2 = 120;
            line.Y2 = 230;
            line.Thickness = 1;
            line.Paint();

            line.Inicializar();
            line.X1 = 135;
            line.Y1 = 81;
            line.X2 = 135;
            line.Y2 = 230;
            line.Thickness = 1;
            line.Paint();

            line.Inicializar();
            line.X1 = 155;
            line.Y1 = 81;
            line.X2 = 155;
            line.Y2 = 230;
            line.Thickness = 1;
            line.Paint();

            line.Inicializar();
            line.X1 = 170;
            line.Y1 = 81;
            line.X2 = 170;
            line.Y2 = 230;
            line.Thickness = 1;
            line.Paint();

            line.Inicializar();
            line.X1 = 185;
            line.Y1 = 81;
            line.X2 = 185;
            line.Y2 = 230;
            line.Thickness = 1;
            line.Paint();

            line.Inicializar();
            line.X1 = 205;
            line.Y1 = 81;
            line.X2 = 205;
            line.Y2 = 230;
            line.Thickness = 1;
            line.Paint();

            // Totals captions: four boxes of width 30 starting at x 85, 115, 145 and 175, so the
            // last ends at 205. PrintFooter writes the amounts at y 237 with the same Left and
            // Width, below the rule at 235.5.
            text.Inicializar();
            text.Left = 85 ;
            text.Top = 231;
            text.Width = 30;
            text.Style = TDocumentTextStyle.Bold;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Content = "B.IMPONIBLE";
            text.Paint();

            text.Inicializar();
            text.Left = 115;
            text.Top = 231;
            text.Width = 30;
            text.Style = TDocumentTextStyle.Bold;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            // The tax and surcharge captions of the totals also come from the default tax, not
            // from the lines.
            text.Content = DefaultImpuesto.GetTipoString();
            text.Paint();

            text.Inicializar();
            text.Left = 145;
            text.Top = 231;
            text.Width = 30;
            text.Style = TDocumentTextStyle.Bold;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Content = DefaultImpuesto.GetRecargoString();
            text.Paint();

            text.Inicializar();
            text.Left = 175;
            text.Top = 231;
            text.Width = 30;
            text.Style = TDocumentTextStyle.Bold;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Content = "TOTAL";
            text.Paint();

            line.Inicializar();
            line.X1 = 5;
            line.Y1 = 235.5f;
            line.X2 = 205;
            line.Y2 = 235.5f;
            line.Thickness = 1;
            line.Paint();

            // Box for the notes; PrintFooter writes them at 6, 243 with size 198 by 38, one unit
            // inside each edge.
            rect.Inicializar();
            rect.Left = 5;
            rect.Top = 242;
            rect.Width = 200;
            rect.Height = 40;
            rect.Paint();
        }

        /// <summary>
        /// Fills in the values beside the captions PrintTemplate drew at y 38, 42 and 46.
        /// </summary>
        protected override void PrintHeader()
        {
            TDocumentText text = new TDocumentText(this);

            text.Left = 17;
            text.Top = 38;
            text.Content = TApp.AsString(Albaran.Cabecera.Fecha);
            text.Paint();

            text.Inicializar();
            text.Left = 20;
            text.Top = 42;
            text.Content = Albaran.Cabecera.GetNumeroString();
            text.Paint();

            text.Inicializar();
            text.Left = 19;
            text.Top = 46;
            // Wrap is set for this block only; its content joins the client name, address, postal
            // code with town, and province with newlines.
            text.Wrap = true;
            text.Content = Albaran.Cabecera.ClienteNombre + "\n" +
                           Albaran.Cabecera.ClienteDireccion + "\n" +
                           Albaran.Cabecera.ClienteCodigoPostal + " " + Albaran.Cabecera.ClienteLocalidad + "\n" +
                           Albaran.Cabecera.ClienteProvincia;
            text.Paint();
        }

        /// <summary>
        /// Prints rows from Index onward until the lines run out or the body area is full. It
        /// advances Index once per row, so the next page resumes at the first unprinted line.
        /// </summary>
        protected override void PrintBody()
        {
            float top = 82;
            float end = 229;
            float line_height = 4.5f;
            // A row fits while top + 4.5 < 229. Rows start at 82, 86.5, 91 and so on; the 32nd
            // starts at 221.5 (221.5 + 4.5 = 226 fits), and a 33rd at 226 would reach 230.5, so a
            // full page holds 32 lines. AllowPrintPage is checked first, so Lineas[Index] is only
            // read while Index is in range.
            Func<bool> print_is_free = delegate { return AllowPrintPage() && top + line_height < end; };

            TDocumentText text = new TDocumentText(this);

            while (print_is_free())
            {
                TAlbaranOutLinea linea = Albaran.Lineas[Index];

                text.Inicializar();
                // Each cell starts 1 unit right of its column border and is 2 narrower than the
                // column, for example 6 to 29 inside 5 to 30, so text stays clear of the grid
                // lines.
                text.Left = 6;
                text.Top = top;
                text.Width = 23;
                text.Height = line_height;
                text.FontSize = 8;
                text.Content = linea.ArticuloCodigo;
                text.Paint();

                text.Inicializar();
                text.Left = 31;
                text.Top = top;
                text.Width = 88;
                text.Height = line_height;
                text.FontSize = 8;
                text.Content = linea.Descripcion;
                text.Paint();

                text.Inicializar();
                text.Left = 121;
                text.Top = top;
                text.Width = 13;
                text.Height = line_height;
                text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                text.FontSize = 8;
                text.Content = TDecimalManager.AsDecimalString2(linea.Cantidad);
                text.Paint();

                text.Inicializar();
                text.Left = 136;
                text.Top = top;
                text.Width = 18;
                text.Height = line_height;
                text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                text.FontSize = 8;
                text.Content = TMonedaManager.AsMonedaString(linea.Precio);
                text.Paint();

                text.Inicializar();
                text.Left = 156;
                text.Top = top;
                text.Width = 13;
                text.Height = line_height;
                text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                text.FontSize = 8;
                // Shows the sum of both discount percentages from GetPorcentajeDescuento.
                text.Content = TPorcentajeManager.AsPorcentajeString(linea.GetPorcentajeDescuento());
                text.Paint();

                text.Inicializar();
                text.Left = 171;
                text.Top = top;
                text.Width = 13;
                text.Height = line_height;
                text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                text.FontSize = 8;
                text.Content = TPorcentajeManager.AsPorcentajeString(linea.PorcentajeImpuesto);
                text.Paint();

                text.Inicializar();
                text.Left = 186;
                text.Top = top;
                text.Width = 18;
                text.Height = line_height;
                text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                text.FontSize = 8;
                text.Content = TMonedaManager.AsMonedaString(linea.ImporteTotal);
                text.Paint();

                // Both the row position and Index must advance on every pass, or the loop would
                // reprint a line or overrun the area.
                top += line_height;

                Index++;
            }
        }

        protected override void PrintFooter()
        {
            TDocumentText text = new TDocumentText(this);

            // Imprime el total de bases imponibles solo si es la última página
            if (IsLastPage())
            {
                text.Inicializar();
                text.Left = 85;
                text.Top = 237;
                text.Width = 30;
                text.Height = 4;
                text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                // The totals come from the note header, not from summing the printed rows.
                text.Content = TMonedaManager.AsMonedaString(Albaran.Cabecera.BaseImponible);
                text.Paint();

                text.Inicializar();
                text.Left = 115;
                text.Top = 237;
                text.Width = 30;
                text.Height = 4;
                text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                text.Content = TMonedaManager.AsMonedaString(Albaran.Cabecera.ImporteImpuesto);
                text.Paint();

                text.Inicializar();
                text.Left = 145;
                text.Top = 237;
                text.Width = 30;
                text.Height = 4;
                text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                text.Content = TMonedaManager.AsMonedaString(Albaran.Cabecera.ImporteRecargo);
                text.Paint();

                text.Inicializar();
                text.Left = 175;
                text.Top = 237;
                text.Width = 30;
                text.Height = 4;
                text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                text.Content = TMonedaManager.AsMonedaString(Albaran.Cabecera.ImporteTotal);
                text.Paint();
            }

            // Observaciones albarán

            text.Inicializar();
            // The notes print on every page, unlike the amounts above, which print only on the
            // last one.
            text.Left = 6;
            text.Top = 243;
            text.Width = 198;
            text.Height = 38;
            text.Content = Albaran.Cabecera.Observaciones;
            text.Paint();
        }

        /// <summary>
        /// True once Index equals the line count, that is after PrintBody has printed the final
        /// line; with an empty list it is true from the start.
        /// </summary>
        protected override bool IsLastPage()
        {
            return this.Index == Albaran.Lineas.Count;
        }
    }
}
