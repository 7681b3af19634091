/*
 * Builds a landscape invoice report. The constructor selects invoices with the given filter and
 * computes their valuation once. The page methods then draw a filter summary with column titles,
 * up to 34 invoice rows per page, and a totals footer. Index is shared by AllowPrintPage and
 * PrintBody, so each page resumes at the first invoice not yet drawn and stops once Index reaches
 * the count. PageNumber starts at 1 and is advanced in PrintFooter, so the header shows the right
 * number only if each page's footer runs after its header.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace fentaNix
{
    class TInforme1Document : TDocument
    {
        /// <summary>
        /// Filter passed to the constructor; it may be null, in which case PrintHeader describes an
        /// empty TFiltro instead.
        /// </summary>
        private TFiltro Filtro;
        private TFacturaOutCabeceraList Facturas = new TFacturaOutCabeceraList();
        private TValoracion Valoracion = new TValoracion();
        private int Index = 0;
        /// <summary>
        /// Taken once in Init so every page's header shows the same generation time.
        /// </summary>
        private DateTime Date = DateTime.MinValue;
        private int PageNumber = 0;

        public TInforme1Document(TFiltro filtro)
        {
            Filtro = filtro;
            Init();
        }

        /// <summary>
        /// Runs the query and the valuation before any page is printed, so IsPrintable and the
        /// footer totals reflect the selection made at construction time.
        /// </summary>
        private void Init()
        {
            Facturas.Select(Filtro);
            // Valoracion is computed from the whole selection, so the footer figures taken from it
            // are overall totals repeated on every page, not per-page subtotals.
            Valoracion = Facturas.GetValoracion();
            FileName = "Informe de facturación " + TApp.GetNowString() + ".pdf";
            // 210 by 297 are the A4 dimensions in millimetres. SetHorizontal is called after they
            // are set, and every x coordinate in this class runs from 5 to 292, which is 297 minus
            // a 5 margin, so the layout assumes the long side is the width.
            Width = 210;
            Height = 297;
            SetHorizontal();
            Date = DateTime.Now;
            PageNumber = 1;
        }

        public override bool IsPrintable()
        {
            // False when the filter matched no invoices, which also means AllowPrintPage is false
            // from the start.
            return Facturas.Count > 0;
        }

        protected override bool AllowPrintPage()
        {
            return (Index < Facturas.Count);
        }

        protected override void PrintHeader()
        {
            TDocumentText Text = new TDocumentText(this);
            TDocumentLine Line = new TDocumentLine(this);
            // Falls back to a fresh TFiltro so the filter lines below never dereference a null
            // Filtro.
            TFiltro NewFiltro = (Filtro == null ? new TFiltro() : Filtro);

            // Text 1
            Text.Left = 5;
            Text.Top = 5;
            Text.FontSize = 14;
            Text.Style = TDocumentTextStyle.Bold;
            Text.Content = "INFORME DE FACTURACIÓN";
            Text.Paint();
            // Text 2
            Text.Inicializar();
            Text.Left = 5;
            Text.Top = 10;
            Text.Content = "Fecha: " + Date.ToShortDateString() + " " + Date.ToShortTimeString();
            Text.Paint();
            // Text PageNumber
            Text.Inicializar();
            // Right-aligned in a box from 262 to 292, so the page label ends at the same right
            // edge as the rules.
            Text.Left = 262;
            Text.Top = 10;
            Text.Width = 30;
            Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            Text.Content = "Página: " + PageNumber.ToString();
            Text.Paint();
            // Line 1
            Line.X1 = 5;
            Line.Y1 = 15;
            Line.X2 = 292;
            Line.Y2 = 15;
            Line.Paint();
            // Text 3
            Text.Inicializar();
            // Lines at 16 to 36, four units apart, echo each filter criterion so the printout
            // records what was selected.
            Text.Left = 5;
            Text.Top = 16;
            Text.Content = "Desde la fecha: " + TApp.AsString(NewFiltro.DesdeFecha);
            Text.Paint();
            // Text 4
            Text.Inicializar();
            Text.Left = 5;
            Text.Top = 20;
            Text.Content = "Hasta la fecha: " + TApp.AsString(NewFiltro.HastaFecha);
            Text.Paint();
            // Text 5
            Text.Inicializar();
            Text.Left = 5;
            Text.Top = 24;
            Text.Content = "Cliente: " + NewFiltro.Cliente.GetStringForFiltro();
            Text.Paint();
            // Text 6
            Text.Inicializar();
            Text.Left = 5;
            Text.Top = 28;
            Text.Content = "Desde el importe: " + TMonedaManager.AsMonedaString(NewFiltro.DesdeImporte);
            Text.Paint();
            // Text 7
            Text.Inicializar();
            Text.Left = 5;
            Text.Top = 32;
            Text.Content = "Hasta el importe: " + TMonedaManager.AsMonedaString(NewFiltro.HastaImporte);
            Text.Paint();
            // Text 8
            Text.Inicializar();
            Text.Left = 5;
            Text.Top = 36;
            Text.Content = "Facturas: " + NewFiltro.EstadoFacturaOut.GetStringForFiltro();
            Text.Paint();
            // Line 2
            Line.X1 = 5;
            Line.Y1 = 41;
            Line.X2 = 292;
            Line.Y2 = 41;
            Line.Paint();
            // Text 9
            Text.Inicializar();
            // Column grid shared with PrintBody: each column's Left plus Width gives the next Left
            // (5+20=25, 25+20=45, 45+102=147, then 25 each up to 272+20=292). A change here must
            // be mirrored in PrintBody and the footer or headings and values will no longer line
            // up.
            Text.Left = 5;
            Text.Top = 42;
            Text.Width = 20;
            Text.Style = TDocumentTextStyle.Bold;
            Text.Content = "FECHA";
            Text.Paint();
            // Text 10
            Text.Inicializar();
            Text.Left = 25;
            Text.Top = 42;
            Text.Width = 20;
            Text.Style = TDocumentTextStyle.Bold;
            Text.Content = "NÚMERO";
            Text.Paint();
            // Text 11
            Text.Inicializar();
            Text.Left = 45;
            Text.Top = 42;
            Text.Width = 102;
            Text.Style = TDocumentTextStyle.Bold;
            Text.Content = "CLIENTE";
            Text.Paint();
            // Text 12
            Text.Inicializar();
            // Money columns are right-aligned so amounts line up on their last digit.
            Text.Left = 147;
            Text.Top = 42;
            Text.Width = 25;
            Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            Text.Style = TDocumentTextStyle.Bold;
            Text.Content = "B.IMPONIBLE";
            Text.Paint();
            // Text 13
            Text.Inicializar();
            Text.Left = 172;
            Text.Top = 42;
            Text.Width = 25;
            Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            Text.Style = TDocumentTextStyle.Bold;
            Text.Content = "IMPUESTOS";
            Text.Paint();
            // Text 14
            Text.Inicializar();
            Text.Left = 197;
            Text.Top = 42;
            Text.Width = 25;
            Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            Text.Style = TDocumentTextStyle.Bold;
            Text.Content = "IRPF";
            Text.Paint();
            // Text 15
            Text.Inicializar();
            Text.Left = 222;
            Text.Top = 42;
            Text.Width = 25;
            Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            Text.Style = TDocumentTextStyle.Bold;
            Text.Content = "SUPLIDOS";
            Text.Paint();
            // Text 16
            Text.Inicializar();
            Text.Left = 247;
            Text.Top = 42;
            Text.Width = 25;
            Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            Text.Style = TDocumentTextStyle.Bold;
            Text.Content = "I.TOTAL";
            Text.Paint();
            // Text 17
            Text.Inicializar();
            Text.Left = 272;
            Text.Top = 42;
            Text.Width = 20;
            Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            Text.Style = TDocumentTextStyle.Bold;
            Text.Content = "COBRADO";
            Text.Paint();
            // Line 3
            Line.X1 = 5;
            // The rule at 47 closes the header; PrintBody starts its first row at 49, just below
            // it.
            Line.Y1 = 47;
            Line.X2 = 292;
            Line.Y2 = 47;
            Line.Paint();
        }

        /// <summary>
        /// Draws rows from Index onward, 4.5 units apart starting at 49, while invoices remain and
        /// the row's top is below 200. Tops run 49, 53.5, ..., 197.5, so a page holds 34 rows (49 +
        /// 33 × 4.5 = 197.5; the next would be 202), ending above the footer rule at 202.
        /// </summary>
        protected override void PrintBody()
        {
            TDocumentText Text = new TDocumentText(this);

            // Variables
            Single Top = 49;
            Single Fin = 200;
            while (this.AllowPrintPage() && Top < Fin)
            {
                // Index is within range here because the loop condition checked AllowPrintPage
                // first.
                TFacturaOutCabecera Item = Facturas[Index];
                // Text 1
                Text.Inicializar();
                Text.Left = 5;
                Text.Top = Top;
                Text.Width = 20;
                Text.Content = TApp.AsString(Item.Fecha);
                Text.Paint();
                // Text 2
                Text.Inicializar();
                Text.Left = 25;
                Text.Top = Top;
                Text.Width = 20;
                Text.Content = Item.GetNumeroString();
                Text.Paint();
                // Text 3
                Text.Inicializar();
                Text.Left = 45;
                Text.Top = Top;
                Text.Width = 102;
                // Only the client name, the widest column at 102, is given a fixed height of 4.
                Text.Height = 4.0F;
                Text.Content = Item.ClienteNombre;
                Text.Paint();
                // Text 14
                Text.Inicializar();
                Text.Left = 147;
                Text.Top = Top;
                Text.Width = 25;
                Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                Text.Content = TMonedaManager.AsMonedaString(Item.BaseImponible);
                Text.Paint();
                // Text 15
                Text.Inicializar();
                Text.Left = 172;
                Text.Top = Top;
                Text.Width = 25;
                Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                Text.Content = TMonedaManager.AsMonedaString(Item.GetImporteImpuestos());
                Text.Paint();
                // Text 16
                Text.Inicializar();
                Text.Left = 197;
                Text.Top = Top;
                Text.Width = 25;
                Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                // IRPF is printed negated, so a stored 15.00 appears as -15.00, matching the
                // negation used for the footer total.
                Text.Content = TMonedaManager.AsMonedaString(0 - Item.ImporteIRPF);
                Text.Paint();
                // Text 17
                Text.Inicializar();
                Text.Left = 222;
                Text.Top = Top;
                Text.Width = 25;
                Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                Text.Content = TMonedaManager.AsMonedaString(Item.ImporteSuplidos);
                Text.Paint();
                // Text 18
                Text.Inicializar();
                Text.Left = 247;
                Text.Top = Top;
                Text.Width = 25;
                Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                Text.Content = TMonedaManager.AsMonedaString(Item.ImporteTotal);
                Text.Paint();
                // Text 19
                Text.Inicializar();
                Text.Left = 272;
                Text.Top = Top;
                Text.Width = 20;
                Text.HorizontalAlignment = TDocumentTextHAlignment.Center;
                // The collection column shows SI for collected invoices and stays blank otherwise,
                // centred rather than right-aligned like the amounts.
                Text.Content = (Item.EstaCobrada() ? "SI" : "");
                Text.Paint();
                // Next
                Top += 4.5F;
                // Advancing Index after drawing makes the next loop pass, or the next page, start
                // at the following invoice.
                Index++;
            }
        }

        /// <summary>
        /// Draws the totals rule and figures below the last possible row, then increments
        /// PageNumber. Since the header reads PageNumber, the increment must happen after the
        /// page's header has been drawn, or page numbers would be off by one.
        /// </summary>
        protected override void PrintFooter()
        {
            TDocumentLine Line = new TDocumentLine(this);
            TDocumentText Text = new TDocumentText(this);
            // Line 1
            Line.X1 = 5;
            Line.Y1 = 202;
            Line.X2 = 292;
            Line.Y2 = 202;
            Line.Paint();
            // Text 1
            Text.Left = 5;
            Text.Top = 203;
            Text.Content = "T O T A L E S";
            Text.Paint();
            // Text 2
            Text.Inicializar();
            // Totals sit on row 203 under the same money columns as the body, 147 to 272; the
            // COBRADO column has no total.
            Text.Left = 147;
            Text.Top = 203;
            Text.Width = 25;
            Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            Text.Content = TMonedaManager.AsMonedaString(Valoracion.BaseImponible);
            Text.Paint();
            // Text 3
            Text.Inicializar();
            Text.Left = 172;
            Text.Top = 203;
            Text.Width = 25;
            Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            Text.Content = TMonedaManager.AsMonedaString(Valoracion.GetImporteImpuestos());
            Text.Paint();
            // Text 4
            Text.Inicializar();
            Text.Left = 197;
            Text.Top = 203;
            Text.Width = 25;
            Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            // The IRPF and suplidos totals come from Facturas rather than from Valoracion. IRPF is
            // negated here too, so the total matches the sign of the rows.
            Text.Content = TMonedaManager.AsMonedaString(0 - Facturas.GetImporteIRPF());
            Text.Paint();
            // Text 5
            Text.Inicializar();
            Text.Left = 222;
            Text.Top = 203;
            Text.Width = 25;
            Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            Text.Content = TMonedaManager.AsMonedaString(Facturas.GetImporteSuplidos());
            Text.Paint();
            // Text 6
            Text.Inicializar();
            Text.Left = 247;
            Text.Top = 203;
            Text.Width = 25;
            Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            Text.Content = TMonedaManager.AsMonedaString(Valoracion.ImporteTotal);
            Text.Paint();
            // Next page
            PageNumber++;
        }
    }
}
