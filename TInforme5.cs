/*
 * Paged expense report. The constructor stamps the print time and loads the filtered expenses
 * once. On each page the header prints the title, time, filter and column captions. The body then
 * prints rows from Index onward until the list ends or the page is full. The footer adds the page
 * number. Index is the only progress state: AllowPrintPage compares it with the list's size to
 * decide whether another page follows, and whether this page gets the total and the "(Última)"
 * mark.
 */
using System;

namespace fentaNix
{
    /// <summary>
    /// The expense report: the expenses that pass the filter, oldest first, with their total on
    /// the last page. The expenses are loaded once when the report is built.
    /// </summary>
    class TInforme5 : TDocument
    {
        DateTime Fecha;
        TFiltro Filtro;
        TGastoList Gastos = new TGastoList();
        /// <summary>
        /// Position of the next expense to print; it carries over from one page to the next.
        /// </summary>
        int Index;
        int PageNumber = 1;

        public TInforme5(TFiltro filtro)
        {
            Filtro = filtro;
            Init();
        }

        private void Init()
        {
            // Captured once, so every page header shows the same print time.
            Fecha = DateTime.Now;
            // The list is fixed here; Filtro is kept afterwards only for the header's text.
            Gastos.Select(Filtro);
        }

        protected override bool AllowPrintPage()
        {
            // No expense in the filter gives no page at all, so nothing is saved or printed.
            return Index < Gastos.Count;
        }

        /// <summary>
        /// The columns start at 5, 30, 80 and 175 with widths 25, 50, 95 and 30, reaching 205. The
        /// body draws its cells at the same positions.
        /// </summary>
        protected override void PrintHeader()
        {
            TDocumentText t = new TDocumentText(this);
            TDocumentLine l = new TDocumentLine(this);

            t.Left = 5;
            t.Top = 5;
            t.FontSize = 14;
            t.Style = TDocumentTextStyle.Bold;
            t.Content = "INFORME DE GASTOS";
            t.Paint(true);

            t.Inicializar();
            t.Left = 5;
            t.Top = 11;
            t.Content = Fecha.ToShortDateString() + " | " + Fecha.ToLongTimeString() + " | Filtro: " + Filtro.AsString();
            t.Paint(true);

            l.X1 = 5; l.Y1 = 16; l.X2 = 205; l.Y2 = 16;
            l.Paint();

            t.Inicializar();
            t.Left = 5;
            t.Top = 25;
            t.Width = 25;
            t.Content = "FECHA";
            t.Style = TDocumentTextStyle.Bold;
            t.Paint(true);

            t.Inicializar();
            t.Left = 30;
            t.Top = 25;
            t.Width = 50;
            t.Content = "PARTIDA";
            t.Style = TDocumentTextStyle.Bold;
            t.Paint(true);

            t.Inicializar();
            t.Left = 80;
            t.Top = 25;
            t.Width = 95;
            t.Content = "DESCRIPCIÓN";
            t.Style = TDocumentTextStyle.Bold;
            t.Paint(true);

            t.Inicializar();
            t.Left = 175;
            t.Top = 25;
            t.Width = 30;
            t.Style = TDocumentTextStyle.Bold;
            t.HorizontalAlignment = TDocumentTextHAlignment.Right;
            t.Content = "CANTIDAD";
            t.Paint(true);

            l.X1 = 5; l.Y1 = 29; l.X2 = 205; l.Y2 = 29;
            l.Paint();
        }

        protected override void PrintBody()
        {
            // Rows of 5 from 31 must end by 265, which leaves room for the total above the footer
            // at 275: 46 rows a page.
            float top = 31;
            float bottom = 265;
            float lineHeight = 5;

            TDocumentText t = new TDocumentText(this);
            TDocumentLine l = new TDocumentLine(this);
            // A row prints only if it ends by bottom. The 46th row starts at 256 and ends at 261;
            // a 47th would end at 266, so it moves to the next page.
            while (AllowPrintPage() && top + lineHeight <= bottom)
            {
                TGasto g = Gastos[Index];
                t.Inicializar();
                t.Left = 5;
                t.Top = top;
                t.Width = 25;
                t.Content = TApp.AsString(g.Fecha);
                t.Paint(true);

                t.Inicializar();
                t.Left = 30;
                t.Top = top;
                t.Width = 50;
                t.Content = g.Partida.Descripcion;
                t.Paint(true);

                t.Inicializar();
                t.Left = 80;
                t.Top = top;
                t.Width = 95;
                t.Content = g.Descripcion;
                t.Paint(true);

                t.Inicializar();
                t.Left = 175;
                t.Top = top;
                t.Width = 30;
                t.HorizontalAlignment = TDocumentTextHAlignment.Right;
                t.Content = TMonedaManager.AsMonedaString(g.Cantidad);
                t.Paint(true);

                top += lineHeight;
                Index++;
            }

            // The body has moved Index past this page's rows, so false means the last row is on
            // this page and the total goes under it.
            if (!AllowPrintPage())
            {
                // The total's rule sits 1 below the last row and its text 2 below. After a full
                // page top is 261, so the text at 263 stays above the footer rule at 275.
                l.X1 = 5; l.Y1 = top + 1; l.X2 = 205; l.Y2 = top + 1;
                l.Paint();

                t.Inicializar();
                t.Left = 80;
                t.Top = top + 2;
                t.Width = 95;
                t.Style = TDocumentTextStyle.Bold;
                t.Content = "TOTAL";
                t.Paint(true);

                t.Inicializar();
                t.Left = 175;
                t.Top = top + 2;
                t.Width = 30;
                t.Style = TDocumentTextStyle.Bold;
                t.HorizontalAlignment = TDocumentTextHAlignment.Right;
                // The total covers every expense in the list, not just this page's rows.
                t.Content = TMonedaManager.AsMonedaString(Gastos.GetTotal());
                t.Paint(true);
            }
        }

        protected override void PrintFooter()
        {
            TDocumentText t = new TDocumentText(this);
            TDocumentLine l = new TDocumentLine(this);

            l.X1 = 5; l.Y1 = 275; l.X2 = 205; l.Y2 = 275;
            l.Paint();

            t.Left = 5;
            t.Top = 276;
            t.Content = "Página: " + PageNumber.ToString();
            // "(Última)" is added when Index has reached the end of the list.
            if (!AllowPrintPage())
                t.Content += " (Última)";
            t.Paint(true);

            // Counts the pages drawn so far; nothing resets it.
            PageNumber += 1;
        }
    }
}
