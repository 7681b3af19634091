/*
 * Prints one outgoing quote: the constructor loads the quote, the company settings and the default
 * tax, and the TDocument overrides draw from them. PrintTemplate draws the fixed frame, labels and
 * column grid. PrintHeader writes the quote's date, number, payment method and client beside those
 * labels. PrintBody writes as many quote lines as fit in the grid, and PrintFooter writes the
 * observations and, once every line is out, the totals. Index is their shared state: PrintBody
 * advances it while AllowPrintPage and IsLastPage compare it with the line count, so the totals
 * need the body printed first.
 */
using System;

namespace fentaNix {
    // TPresupuestoOutDocument //
    class TPresupuestoOutDocument : TDocument {
        // Presupuesto //
        private int ID;
        /// <summary>
        /// Position in Presupuesto.Lineas of the next line PrintBody will write. It starts at 0 and
        /// is only ever increased. AllowPrintPage and IsLastPage compare it against the line count,
        /// so one instance walks the lines a single time.
        /// </summary>
        private int Index;
        /// <summary>
        /// The quote being printed: its Cabecera supplies the header, totals and observations, and
        /// its Lineas supplies the table rows.
        /// </summary>
        private TPresupuestoOut Presupuesto = new TPresupuestoOut();
        /// <summary>
        /// Company data, loaded by Settings.Select in SetParams; its fiscal name, address, phone,
        /// e-mail and web fields are what PrintTemplate draws at the top left.
        /// </summary>
        private TSettings Settings = new TSettings();
        /// <summary>
        /// Replaced in SetParams by TCommands.GetDefaultImpuesto; only its tax-type and surcharge
        /// texts are used, as headings of the totals row.
        /// </summary>
        private TImpuesto DefaultImpuesto = new TImpuesto();
        // Constructores //
        public TPresupuestoOutDocument(int id) {
            // Parámetros //
            SetParams(id);
            // Inicializar //
            Init();
        }
        // Inicializar //
        private void Init() {
            // The file name is built from the quote number that SetParams loaded, and it is fixed
            // here for the whole print job.
            FileName = "presupuesto_" + Presupuesto.Cabecera.GetNumeroString();
        }
        // Parámetros //
        private void SetParams(int id) {
            // SetParams must run before Init, because the file name is built from the quote
            // number, which only exists once the quote has been loaded here.
            ID = id;
            // Setting the ID loads the quote's header and lines.
            Presupuesto.ID = ID;
            Settings.Select();
            // The default tax is fetched once here, not per line, so the totals headings show its
            // texts whatever rates the quote's lines carry.
            DefaultImpuesto = TCommands.GetDefaultImpuesto();
        }

        // AllowPrintPage //
        protected override bool AllowPrintPage() {
            // True while at least one quote line is still unprinted; with 40 lines it stays true
            // until Index reaches 40. PrintBody also checks it before reading Lineas[Index], which
            // keeps that read inside the list.
            return (Index < Presupuesto.Lineas.Count);
        }

        // PrintTemplate //
        protected override void PrintTemplate() {
            // Objetos //
            TDocumentText Text = new TDocumentText(this);
            TDocumentLine Line = new TDocumentLine(this);
            TDocumentRectangle Rectangle = new TDocumentRectangle(this);
            // Settings //
            Text.Left = 5.0f;
            // Company block on the left: the name first in 14-point bold, then one field each at
            // Top 10, 14, 18, 22, 26 and 30, four units apart, above the rule at 35.
            Text.Top = 5.0f;
            Text.FontSize = 14.0f;
            Text.Style = TDocumentTextStyle.Bold;
            Text.Content = Settings.NombreFiscal;
            Text.Paint();
            // Inicializar //
            Text.Inicializar();
            Text.Left = 5.0f;
            Text.Top = 10.0f;
            Text.Content = Settings.DireccionFiscal;
            Text.Paint();
            // Inicializar //
            Text.Inicializar();
            Text.Left = 5.0f;
            Text.Top = 14.0f;
            Text.Content = Settings.CodigoPostalFiscal + " " + Settings.LocalidadFiscal;
            Text.Paint();
            // Inicializar //
            Text.Inicializar();
            Text.Left = 5.0f;
            Text.Top = 18.0f;
            Text.Content = Settings.ProvinciaFiscal;
            Text.Paint();
            // Inicializar //
            Text.Inicializar();
            Text.Left = 5.0f;
            Text.Top = 22.0f;
            Text.Content = Settings.TelefonoFiscal;
            Text.Paint();
            // Inicializar //
            Text.Inicializar();
            Text.Left = 5.0f;
            Text.Top = 26.0f;
            Text.Content = Settings.EMailFiscal;
            Text.Paint();
            // Inicializar //
            Text.Inicializar();
            Text.Left = 5.0f;
            Text.Top = 30.0f;
            Text.Content = Settings.WebFiscal;
            Text.Paint();
            // Line //
            Line.X1 = 5.0f;
            // Full-width rule from 5 to 205 closing the company block; every horizontal rule on
            // the page uses the same 5 to 205 span, matching the 200-wide observations box.
            Line.Y1 = 35.0f;
            Line.X2 = 205.0f;
            Line.Y2 = 35.0f;
            Line.Thickness = 1.0f;
            Line.Paint();
            // PRESUPUESTO //
            // Inicializar //
            Text.Inicializar();
            // Left 105 plus Width 100 puts the right edge at 205, so the right-aligned title ends
            // flush with the rules, just above the rule at 35.
            Text.Left = 105.0f;
            Text.Top = 27.5f;
            Text.Width = 100.0f;
            Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            Text.Style = TDocumentTextStyle.Bold;
            Text.FontSize = 18.0f;
            Text.Content = "PRESUPUESTO";
            Text.Paint();
            // Fecha //
            // Inicializar //
            Text.Inicializar();
            // The five bold labels run down from Top 38 to 54 in steps of 4; PrintHeader writes
            // each value at the same Top with a Left just past the label, for example the date at
            // 17 next to "Fecha :".
            Text.Left = 5.0f;
            Text.Top = 38.0f;
            Text.Style = TDocumentTextStyle.Bold;
            Text.Content = "Fecha :";
            Text.Paint();
            // Número //
            // Inicializar //
            Text.Inicializar();
            Text.Left = 5.0f;
            Text.Top = 42.0f;
            Text.Style = TDocumentTextStyle.Bold;
            Text.Content = "Número :";
            Text.Paint();
            // Vencimiento //
            // Inicializar //
            Text.Inicializar();
            Text.Left = 5.0f;
            Text.Top = 46.0f;
            Text.Style = TDocumentTextStyle.Bold;
            Text.Content = "Fecha de caducidad :";
            Text.Paint();
            // Forma de pago //
            // Inicializar //
            Text.Inicializar();
            Text.Left = 5.0f;
            Text.Top = 50.0f;
            Text.Style = TDocumentTextStyle.Bold;
            Text.Content = "Forma de pago :";
            Text.Paint();
            // Cliente //
            // Inicializar //
            Text.Inicializar();
            Text.Left = 5.0f;
            Text.Top = 54.0f;
            Text.Style = TDocumentTextStyle.Bold;
            Text.Content = "Cliente :";
            Text.Paint();
            // Line //
            Line.Inicializar();
            // The rule at 75 closes the header area; the wrapped client block that PrintHeader
            // writes from Top 54 has the space up to this line.
            Line.X1 = 5.0f;
            Line.Y1 = 75.0f;
            Line.X2 = 205.0f;
            Line.Y2 = 75.0f;
            Line.Thickness = 1.0f;
            Line.Paint();
            // Encabezado Cod ... Total //
            // Inicializar //
            Text.Inicializar();
            // Column headings sit between the rules at 75 and 81, and each Left plus Width spans
            // one grid column: 5+25=30, 30+90=120, 120+15=135, 135+20=155, 155+15=170, 170+15=185,
            // 185+20=205. This is why the headings line up with the vertical lines drawn below.
            Text.Left = 5.0f;
            Text.Top = 76.0f;
            Text.Width = 25.0f;
            Text.Style = TDocumentTextStyle.Bold;
            Text.Content = "COD";
            Text.Paint();
            // Descripción //
            // Inicializar //
            Text.Inicializar();
            Text.Left = 30.0f;
            Text.Top = 76.0f;
            Text.Width = 90.0f;
            Text.Style = TDocumentTextStyle.Bold;
            Text.Content = "DESCRIPCION";
            Text.Paint();
            // Cantidad //
            Text.Inicializar();
            Text.Left = 120.0f;
            Text.Top = 76.0f;
            Text.Width = 15.0f;
            Text.Style = TDocumentTextStyle.Bold;
            Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            Text.Content = "CANT";
            Text.Paint();
            // Precio // 
            // Inicializar //
            Text.Inicializar();
            Text.Left = 135.0f;
            Text.Top = 76.0f;
            Text.Width = 20.0f;
            Text.Style = TDocumentTextStyle.Bold;
            Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            Text.Content = "PRECIO";
            Text.Paint();
            // Descuento %
            // Inicializar // 
            Text.Inicializar();
            Text.Left = 155.0f;
            Text.Top = 76.0f;
            Text.Width = 15.0f;
            Text.Style = TDocumentTextStyle.Bold;
            Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            Text.Content = "DTO";
            Text.Paint();
            // IVA //
            // Inicializar //
            Text.Inicializar();
            Text.Left = 170.0f;
            Text.Top = 76.0f;
            Text.Width = 15.0f;
            Text.Style = TDocumentTextStyle.Bold;
            Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            Text.Content = "IVA";
            Text.Paint();
            // Total //
            // Inicializar //
            Text.Inicializar();
            Text.Left = 185.0f;
            Text.Top = 76.0f;
            Text.Width = 20.0f;
            Text.Style = TDocumentTextStyle.Bold;
            Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            Text.Content = "TOTAL";
            Text.Paint();
            // Línea de encabezado //
            Line.Inicializar();
            // The rule at 81 is where the table body starts; PrintBody's first row begins at 82,
            // just under it.
            Line.X1 = 5.0f;
            Line.Y1 = 81.0f;
            Line.X2 = 205.0f;
            Line.Y2 = 81.0f;
            Line.Thickness = 1.0f;
            Line.Paint();
            // Línea del final del cuerpo //
            Line.Inicializar();
            // The rule at 230 closes the body; PrintBody only writes rows whose bottom stays below
            // its limit of 229, keeping the text above this line.
            Line.X1 = 5.0f;
            Line.Y1 = 230.0f;
            Line.X2 = 205.0f;
            Line.Y2 = 230.0f;
            Line.Thickness = 1.0f;
            Line.Paint();
            // Línea general vertical Izquierda //
            Line.Inicializar();
            // The eight vertical lines at 5, 30, 120, 135, 155, 170, 185 and 205 all run from 81
            // to 230, framing the body and separating its seven columns. Changing a column width
            // means moving its line, its heading and the matching cell in PrintBody together.
            Line.X1 = 5.0f;
            Line.Y1 = 81.0f;
            Line.X2 = 5.0f;
            Line.Y2 = 230.0f;
            Line.Thickness = 1.0f;
            Line.Paint();
            // Línea2 //
            Line.Inicializar();
            Line.X1 = 30;
            Line.Y1 = 81.0f;
            Line.X2 = 30;
            Line.Y2 = 230.0f;
            Line.Thickness = 1.0f;
            Line.Paint();
            // Línea3 //
            Line.Inicializar();
            Line.X1 = 120.0f;
            Line.Y1 = 81.0f;
            Line.X2 = 120.0f;
            Line.Y2 = 230.0f;
            Line.Thickness = 1.0f;
            Line.Paint();
            // Línea4 //
            Line.Inicializar();
            Line.X1 = 135.0f;
            Line.Y1 = 81.0f;
            Line.X2 = 135.0f;
            Line.Y2 = 230.0f;
            Line.Thickness = 1.0f;
            Line.Paint();
            // Línea5 //
            Line.Inicializar();
            Line.X1 = 155.0f;
            Line.Y1 = 81.0f;
            Line.X2 = 155.0f;
            Line.Y2 = 230.0f;
            Line.Thickness = 1.0f;
            Line.Paint();
            // Línea6 //
            Line.Inicializar();
            Line.X1 = 170.0f;
            Line.Y1 = 81.0f;
            Line.X2 = 170.0f;
            Line.Y2 = 230.0f;
            Line.Thickness = 1.0f;
            Line.Paint();
            // Línea7 //
            Line.Inicializar();
            Line.X1 = 185.0f;
            Line.Y1 = 81.0f;
            Line.X2 = 185.0f;
            Line.Y2 = 230.0f;
            Line.Thickness = 1.0f;
            Line.Paint();
            // Línea general vertical Derecha //
            Line.Inicializar();
            Line.X1 = 205.0f;
            Line.Y1 = 81.0f;
            Line.X2 = 205.0f;
            Line.Y2 = 230.0f;
            Line.Thickness = 1.0f;
            Line.Paint();

            // B.Imponible //
            Text.Inicializar();
            // Totals headings sit in four 30-wide right-aligned cells at Left 85, 115, 145 and
            // 175, ending at 115, 145, 175 and 205. PrintFooter writes the amounts in the same
            // cells at Top 237, under the rule at 235.5.
            Text.Left = 85.0f;
            Text.Top = 231.0f;
            Text.Width = 30.0f;
            Text.Style = TDocumentTextStyle.Bold;
            Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            Text.Content = "B.IMPONIBLE";
            Text.Paint();
            // Impuesto //
            Text.Inicializar();
            Text.Left = 115.0f;
            Text.Top = 231.0f;
            Text.Width = 30.0f;
            Text.Style = TDocumentTextStyle.Bold;
            Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            Text.Content = DefaultImpuesto.GetTipoString();
            Text.Paint();
            // Recargo //
            Text.Inicializar();
            Text.Left = 145.0f;
            Text.Top = 231.0f;
            Text.Width = 30.0f;
            Text.Style = TDocumentTextStyle.Bold;
            Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            Text.Content = DefaultImpuesto.GetRecargoString();
            Text.Paint();
            // TOTAL //
            Text.Inicializar();
            Text.Left = 175.0f;
            Text.Top = 231.0f;
            Text.Width = 30.0f;
            Text.Style = TDocumentTextStyle.Bold;
            Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            Text.Content = "TOTAL";
            Text.Paint();

            // Línea horizontal de B.Imponible //
            Line.Inicializar();
            Line.X1 = 5.0f;
            Line.Y1 = 235.5f;
            Line.X2 = 205.0f;
            Line.Y2 = 235.5f;
            Line.Thickness = 1.0f;
            Line.Paint();

            // Rectángulo de Observaciones //
            Rectangle.Inicializar();
            // Observations box, 200 by 40 from Top 242; PrintFooter writes the quote's
            // observations inside it, inset by 1 on each side (6, 243, 198 by 38).
            Rectangle.Left = 5.0f;
            Rectangle.Top = 242.0f;
            Rectangle.Width = 200.0f;
            Rectangle.Height = 40.0f;
            Rectangle.Paint();
        }

        // PrintHeader //
        protected override void PrintHeader() {
            // Variables //
            string str = "";
            // Objetos //
            TDocumentText Text = new TDocumentText(this);
            // Fecha //
            Text.Left = 17.0f;
            // Dates go through TApp.AsString, and the number through GetNumeroString, the same
            // number that Init puts in the file name.
            Text.Top = 38.0f;
            Text.Content = TApp.AsString(Presupuesto.Cabecera.Fecha);
            Text.Paint();
            // Número //
            Text.Inicializar();
            Text.Left = 20.0f;
            Text.Top = 42.0f;
            Text.Content = Presupuesto.Cabecera.GetNumeroString();
            Text.Paint();
            // Fecha de caducidad //
            Text.Inicializar();
            Text.Left = 38.0f;
            Text.Top = 46.0f;
            Text.Content = TApp.AsString(Presupuesto.Cabecera.FechaCaducidad);
            Text.Paint();
            // Forma de pago //
            Text.Inicializar();
            Text.Left = 31.0f;
            Text.Top = 50.0f;
            Text.Content = Presupuesto.Cabecera.FormaPagoDescripcion;
            Text.Paint();
            // Cliente //
            Text.Inicializar();
            Text.Left = 19.0f;
            Text.Top = 54.0f;
            // Wrap is set for the client block, which joins four parts with newlines: name,
            // address, postal code with town, and province, starting at Top 54.
            Text.Wrap = true;

            str += Presupuesto.Cabecera.ClienteNombre + "\n";
            str += Presupuesto.Cabecera.ClienteDireccion + "\n";
            str += Presupuesto.Cabecera.ClienteCodigoPostal + " " + Presupuesto.Cabecera.ClienteLocalidad + "\n";
            str += Presupuesto.Cabecera.ClienteProvincia;

            Text.Content = str;
            Text.Paint();
        }

        // PrintBody //
        protected override void PrintBody() {
            // Variables //
            float start = 82.0f;
            // Rows run from 82 towards an end of 229 in steps of 4.5, and a row is written only if
            // its bottom stays below 229. Row k starts at 82 + 4.5k: k = 31 starts at 221.5 and
            // ends at 226, but k = 32 would end at 230.5. So at most 32 rows fit, and 40 lines
            // print as 32 and then 8.
            float end = 229.0f;
            float top = start;
            float line_height = 4.5f;
            // Objetos //
            Func<bool> test = () => { return AllowPrintPage() && (top + line_height) < end; };
            TDocumentText Text = new TDocumentText(this);

            // The lambda captures top, so each check sees the value advanced at the end of the
            // previous row. AllowPrintPage is evaluated first, so the loop ends before
            // Lineas[Index] would be read past the last line; with no lines at all, no row is
            // written.
            while (test()) {
                // Fila // 
                TPresupuestoOutLinea l = Presupuesto.Lineas[Index];
                // Código //
                Text.Inicializar();
                // Each cell is inset from its grid column, with Left one past the column's line
                // and Width two less; the code sits at 6 with width 23 inside the 5 to 30 column.
                // All cells share the row's Top and the 4.5 line height, in 8-point text.
                Text.Left = 6.0f;
                Text.Top = top;
                Text.Width = 23.0f;
                Text.Height = line_height;
                Text.FontSize = 8.0f;
                Text.Content = l.ArticuloCodigo;
                Text.Paint();
                // Descripción //
                Text.Inicializar();
                Text.Left = 31.0f;
                Text.Top = top;
                Text.Width = 88.0f;
                Text.Height = line_height;
                Text.FontSize = 8.0f;
                Text.Content = l.Descripcion;
                Text.Paint();
                // Cantidad //
                Text.Inicializar();
                Text.Left = 121.0f;
                Text.Top = top;
                Text.Width = 13.0f;
                Text.Height = line_height;
                Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                Text.FontSize = 8.0f;
                Text.Content = TDecimalManager.AsDecimalString2(l.Cantidad);
                Text.Paint();
                // Precio //
                Text.Inicializar();
                Text.Left = 136.0f;
                Text.Top = top;
                Text.Width = 18.0f;
                Text.Height = line_height;
                Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                Text.FontSize = 8.0f;
                Text.Content = TMonedaManager.AsMonedaString(l.Precio);
                Text.Paint();
                // Descuento1 //
                Text.Inicializar();
                Text.Left = 156.0f;
                Text.Top = top;
                Text.Width = 13.0f;
                Text.Height = line_height;
                Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                Text.FontSize = 8.0f;
                // The discount shown is GetPorcentajeDescuento, the sum of the line's two discount
                // percentages.
                Text.Content = TPorcentajeManager.AsPorcentajeString(l.GetPorcentajeDescuento());
                Text.Paint();
                // Impuestos //
                Text.Inicializar();
                Text.Left = 171.0f;
                Text.Top = top;
                Text.Width = 13.0f;
                Text.Height = line_height;
                Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                Text.FontSize = 8.0f;
                Text.Content = TPorcentajeManager.AsPorcentajeString(l.PorcentajeImpuesto);
                Text.Paint();
                // Total //
                Text.Inicializar();
                Text.Left = 186.0f;
                Text.Top = top;
                Text.Width = 18.0f;
                Text.Height = line_height;
                Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                Text.FontSize = 8.0f;
                Text.Content = TMonedaManager.AsMonedaString(l.ImporteTotal);
                Text.Paint();
                // Incrementos //
                top += line_height;
                // Index advances only after the row is written, so the next call continues from
                // the first line that did not fit.
                Index += 1;
            }
        }

        // PrintFooter //
        protected override void PrintFooter() {
            // Objetos //
            TDocumentText Text = new TDocumentText(this);

            // Última página //
            if (IsLastPage()) {
                // Base Imponible //
                Text.Inicializar();
                // Totals are written only when IsLastPage is true, that is once PrintBody has
                // moved Index past the last line; a footer printed before that leaves the cells
                // under the totals headings empty.
                Text.Left = 85.0f;
                Text.Top = 237.0f;
                Text.Width = 30.0f;
                Text.Height = 4.0f;
                Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                Text.Content = TMonedaManager.AsMonedaString(Presupuesto.Cabecera.BaseImponible);
                Text.Paint();
                // Impuesto //
                Text.Inicializar();
                Text.Left = 115.0f;
                Text.Top = 237.0f;
                Text.Width = 30.0f;
                Text.Height = 4.0f;
                Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                Text.Content = TMonedaManager.AsMonedaString(Presupuesto.Cabecera.ImporteImpuesto);
                Text.Paint();
                // Recargo //
                Text.Inicializar();
                Text.Left = 145.0f;
                Text.Top = 237.0f;
                Text.Width = 30.0f;
                Text.Height = 4.0f;
                Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                Text.Content = TMonedaManager.AsMonedaString(Presupuesto.Cabecera.ImporteRecargo);
                Text.Paint();
                // Total //
                Text.Inicializar();
                Text.Left = 175.0f;
                Text.Top = 237.0f;
                Text.Width = 30.0f;
                Text.Height = 4.0f;
                Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                Text.Content = TMonedaManager.AsMonedaString(Presupuesto.Cabecera.ImporteTotal);
                Text.Paint();
            }

            // Observaciones //
            Text.Inicializar();
            // The observations are written outside the last-page check, so they appear every time
            // the footer is printed.
            Text.Left = 6.0f;
            Text.Top = 243.0f;
            Text.Width = 198.0f;
            Text.Height = 38.0f;
            Text.Content = Presupuesto.Cabecera.Observaciones;
            Text.Paint();
        }

        // IsLastPage //
        protected override bool IsLastPage() {
            // True when every line has been written; with an empty Lineas list it is true from the
            // start, since Index and Count are both 0.
            return Index == Presupuesto.Lineas.Count;
        }

    } // TPresupuestoOutDocument //
}
