/*
 * Prints the outstanding amount per client. Init fills Items from the database and records the
 * time. Each page shows a title with headings, as many client rows as fit, and a footer with the
 * grand total. AllowPrintPage and PrintBody share Index so rows continue across pages; no page
 * number is printed.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace fentaNix
{
    class TInforme2Document : TDocument
    {
        private TInforme2ItemList Items = new TInforme2ItemList();
        private int Index = 0;

        private DateTime Fecha;

        public TInforme2Document()
        {
            Init();
        }

        private void Init()
        {
            Items.Select();
            FileName = "Facturas_pendientes de cobro " + TApp.GetNowString() + ".pdf";
            Fecha = DateTime.Now;
        }

        /// <summary>
        /// False when no client has an unpaid balance, so there would be no rows.
        /// </summary>
        public override bool IsPrintable()
        {
            return Items.Count > 0;
        }

        protected override bool AllowPrintPage()
        {
            return (Index < Items.Count);
        }

        protected override void PrintHeader()
        {
            TDocumentText Text = new TDocumentText(this);
            TDocumentLine Line = new TDocumentLine(this);

            // Text 1
            Text.Left = 5;
            Text.Top = 5;
            Text.FontSize = 14;
            Text.Style = TDocumentTextStyle.Bold;
            Text.Content = "FACTURAS PENDIENTES DE COBRO";
            Text.Paint();
            // Text 2
            Text.Inicializar();
            Text.Left = 5;
            Text.Top = 10;
            Text.Content = "Fecha: " + Fecha.ToShortDateString() + " " + Fecha.ToShortTimeString();
            Text.Paint();
            // Line 1
            Line.X1 = 5;
            Line.Y1 = 14;
            Line.X2 = 205;
            Line.Y2 = 14;
            Line.Paint();
            // Text 3
            Text.Inicializar();
            Text.Left = 5;
            Text.Top = 16;
            Text.Style = TDocumentTextStyle.Bold;
            Text.Content = "CLIENTE";
            Text.Paint();
            // Text 4
            Text.Inicializar();
            Text.Left = 175;
            Text.Top = 16;
            Text.Width = 30;
            Text.Style = TDocumentTextStyle.Bold;
            Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            Text.Content = "IMPORTE";
            Text.Paint();
            // Line 3
            Line.X1 = 5;
            Line.Y1 = 21;
            Line.X2 = 205;
            Line.Y2 = 21;
            Line.Paint();
        }

        /// <summary>
        /// Rows are 4.5 units apart starting at 22 while Top stays below 280: tops run 22, 26.5,
        /// ..., 278.5, giving 58 rows per page (22 + 57 × 4.5 = 278.5).
        /// </summary>
        protected override void PrintBody()
        {
            TDocumentText Text = new TDocumentText(this);
            // Variables
            Single Top = 22;
            Single Bottom = 280;
            Single LineHeight = 4.5F;
            // AllowPrintPage is checked first, so Items[Index] below is never read past the end.
            while (this.AllowPrintPage() && Top < Bottom)
            {
                TInforme2Item Item = Items[Index];
                // Text 1
                Text.Inicializar();
                Text.Left = 5;
                Text.Top = Top;
                Text.Content = Item.Cliente;
                Text.Paint();
                // Text 2
                Text.Inicializar();
                // The amount box runs from 175 to 205, right-aligned to the end of the page rules.
                Text.Left = 175;
                Text.Top = Top;
                Text.Width = 30;
                Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                Text.Content = TMonedaManager.AsMonedaString(Item.GetImportePendienteDeCobro());
                Text.Paint();
                // Next row
                Top += LineHeight;
                Index++;
            }
        }

        /// <summary>
        /// The footer rule at 283 and the total at 286 sit just below the last possible row at
        /// 278.5. The total sums every item, so each page repeats the same grand total rather than
        /// a page subtotal.
        /// </summary>
        protected override void PrintFooter()
        {
            TDocumentText Text = new TDocumentText(this);
            TDocumentLine Line = new TDocumentLine(this);
            // Line 1
            Line.X1 = 5;
            Line.Y1 = 283;
            Line.X2 = 205;
            Line.Y2 = 283;
            Line.Paint();
            // Text 1
            Text.Left = 175;
            Text.Top = 286;
            Text.Width = 30;
            Text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            Text.Content = TMonedaManager.AsMonedaString(Items.GetImportePendienteDeCobro());
            Text.Paint();
        }
    }
}
