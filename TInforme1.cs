/*
 * Prints a list of every article with its code, description and price, over as many pages as it
 * needs. The constructor records the date and time once and loads every article. Index is the next
 * article to print and is shared by the overrides. PrintBody paints rows from Index until the list
 * ends or the page is full. AllowPrintPage reports whether articles remain, and PrintFooter
 * numbers the page and marks the last one.
 */
using System;

namespace fentaNix
{
    class TInforme1 : TDocument
    {
        /// <summary>
        /// Taken once in Init, so every page shows the same date and time.
        /// </summary>
        DateTime Fecha;
        TArticuloList Articulos = new TArticuloList();
        /// <summary>
        /// Starts at 0, and only PrintBody moves it, one step per row painted. Its value carries
        /// over from page to page.
        /// </summary>
        int Index;
        int PageNumber = 1;

        public TInforme1()
        {
            Init();
        }

        private void Init()
        {
            Fecha = DateTime.Now;
            Articulos.SelectAll();
        }

        /// <summary>
        /// Returns false from the start when there are no articles.
        /// </summary>
        protected override bool AllowPrintPage()
        {
            return Index < Articulos.Count;
        }

        protected override void PrintHeader()
        {
            TDocumentText t = new TDocumentText(this);
            TDocumentLine l = new TDocumentLine(this);

            t.Left = 5;
            t.Top = 5;
            t.FontSize = 14;
            t.Style = TDocumentTextStyle.Bold;
            t.Content = "LISTADO DE ARTÍCULOS";
            t.Paint(true);

            t.Inicializar();
            t.Left = 5;
            t.Top = 11;
            t.Content = Fecha.ToShortDateString() + " | " + Fecha.ToLongTimeString();
            t.Paint(true);

            l.X1 = 5; l.Y1 = 16; l.X2 = 205; l.Y2 = 16;
            l.Paint();

            t.Inicializar();
            t.Left = 5;
            t.Top = 25;
            t.Width = 30;
            t.Content = "CÓDIGO";
            t.Style = TDocumentTextStyle.Bold;
            t.Paint(true);

            t.Inicializar();
            t.Left = 35;
            t.Top = 25;
            t.Width = 145;
            t.Content = "ARTÍCULO";
            t.Style = TDocumentTextStyle.Bold;
            t.Paint(true);

            t.Inicializar();
            t.Left = 180;
            t.Top = 25;
            t.Width = 25;
            t.Style = TDocumentTextStyle.Bold;
            t.HorizontalAlignment = TDocumentTextHAlignment.Right;
            t.Content = "PRECIO";
            t.Paint(true);

            l.X1 = 5; l.Y1 = 29; l.X2 = 205; l.Y2 = 29;
            l.Paint();
        }

        protected override void PrintBody()
        {
            // Rows start at 31 and advance in steps of 5 while they fit above 270, so a full page
            // holds 47 rows. The last top is 261, because the next one, 266, plus 5 passes 270.
            float top = 31;
            float bottom = 270;
            float lineHeight = 5;

            TDocumentText t = new TDocumentText(this);
            TDocumentLine l = new TDocumentLine(this);
            // Stops when the articles run out or when the next row would cross bottom. The next
            // page resumes at Index.
            while (AllowPrintPage() && top + lineHeight <= bottom)
            {
                TArticulo a = Articulos[Index];
                t.Inicializar();
                t.Left = 5;
                t.Top = top;
                t.Width = 30;
                t.Height = 4;
                t.Content = a.Codigo;
                t.Paint(true);

                t.Inicializar();
                t.Left = 35;
                t.Top = top;
                t.Width = 145;
                t.Height = 4;
                t.Content = a.Descripcion;
                t.Paint(true);

                t.Inicializar();
                t.Left = 180;
                t.Top = top;
                t.Width = 25;
                t.Height = 4;
                t.HorizontalAlignment = TDocumentTextHAlignment.Right;
                // The price text comes from TMonedaManager and is right-aligned in the column that
                // ends at 205.
                t.Content = TMonedaManager.AsMonedaString(a.Precio);
                t.Paint(true);

                top += lineHeight;
                Index++;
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
            // Reads Index as it stands when the footer runs. Once every article has been painted,
            // AllowPrintPage is false and the label is added.
            if (!AllowPrintPage())
                t.Content += " (Última)";
            t.Paint(true);

            // Pages are counted by footer calls, starting at 1.
            PageNumber += 1;

        }
    }
}
