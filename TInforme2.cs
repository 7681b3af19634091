/*
 * Prints a listing of every client in portrait layout. Init loads all clients and records the
 * time. PrintHeader draws the title and column headings, PrintBody draws one 18-unit block per
 * client, and PrintFooter shows the page number. Index, shared by AllowPrintPage and PrintBody,
 * lets each page continue where the previous one stopped. Unlike the invoice reports, this class
 * sets no file name or page size and does not override IsPrintable.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace fentaNix
{
    class TInforme2 : TDocument
    {
        private TClienteList Clientes = new TClienteList();
        /// <summary>
        /// Starts at 1 and is incremented at the end of each footer.
        /// </summary>
        private int PageNumber = 1;
        /// <summary>
        /// Set once in Init so all pages show the same timestamp, with seconds via
        /// ToLongTimeString.
        /// </summary>
        private DateTime Fecha;
        private int Index = 0;

        public TInforme2() { Init(); }

        private void Init()
        {
            Fecha = DateTime.Now;
            Clientes.SelectAll();
        }

        protected override bool AllowPrintPage()
        {
            return (Index < Clientes.Count);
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
            Text.Content = "LISTADO ALFABÉTICO DE CLIENTES";
            Text.Paint();
            // Text 2
            Text.Inicializar();
            Text.Left = 5;
            Text.Top = 11;
            Text.Content = Fecha.ToShortDateString() + " | " + Fecha.ToLongTimeString();
            Text.Paint();
            // Line 1
            Line.X1 = 5;
            Line.Y1 = 16;
            // Rules and columns run from 5 to 205; the four columns start at 5, 25, 85 and 145.
            Line.X2 = 205;
            Line.Y2 = 16;
            Line.Paint();
            // Text 3
            Text.Inicializar();
            Text.Left = 5;
            Text.Top = 25;
            Text.Width = 20;
            Text.Content = "CÓDIGO";
            Text.Style = TDocumentTextStyle.Bold;
            Text.Paint();
            // Text 4
            Text.Inicializar();
            Text.Left = 25;
            Text.Top = 25;
            Text.Width = 60;
            Text.Content = "DESCRIPCIÓN";
            Text.Style = TDocumentTextStyle.Bold;
            Text.Paint();
            // Text 5
            Text.Inicializar();
            Text.Left = 85;
            Text.Top = 25;
            Text.Width = 60;
            Text.Content = "DIRECCIÓN";
            Text.Style = TDocumentTextStyle.Bold;
            Text.Paint();
            // Text 6
            Text.Inicializar();
            Text.Left = 145;
            Text.Top = 25;
            Text.Width = 60;
            Text.Content = "CONTACTO";
            Text.Style = TDocumentTextStyle.Bold;
            Text.Paint();
            // Line 2
            Line.X1 = 5;
            Line.Y1 = 29;
            Line.X2 = 205;
            Line.Y2 = 29;
            Line.Paint();
        }

        /// <summary>
        /// Each client takes an 18-unit block, drawn only if it fits entirely above 270 (Top + 18
        /// &lt;= 270). Tops run 31, 49, ..., 247, so a page holds 13 clients (31 + 12 × 18 = 247,
        /// ending at 265; the next would end at 283).
        /// </summary>
        protected override void PrintBody()
        { 
            TDocumentText Text = new TDocumentText(this);

            // Variables
            Single Top = 31;
            Single Bottom = 270;
            Single LineHeight = 18;
            while (this.AllowPrintPage() && Top + LineHeight <= Bottom)
            {
                TCliente Item = Clientes[Index];
                // Text 1
                Text.Inicializar();
                Text.Left = 5;
                Text.Top = Top;
                Text.Width = 20;
                Text.Height = 4.0F;
                Text.FontSize = 7;
                Text.Content = Item.Codigo;
                Text.Paint();
                // Text 2
                Text.Inicializar();
                Text.Left = 25;
                Text.Top = Top;
                Text.Width = 58;
                Text.FontSize = 7;
                Text.Content = Item.Descripcion;
                Text.Paint();
                // Text 3
                Text.Inicializar();
                // The address column stacks four 4-unit lines at offsets 0, 4, 8 and 12: fiscal
                // name, NIF, fiscal address, then postal code with locality. This fills 16 of the
                // 18 units and leaves a 2-unit gap before the next client.
                Text.Left = 85;
                Text.Top = Top;
                Text.Width = 58;
                Text.Height = 4.0F;
                Text.FontSize = 7;
                Text.ForeColor = Color.Gray;
                Text.Content = Item.NombreFiscal;
                Text.Paint();
                // Text 4
                Text.Inicializar();
                Text.Left = 85;
                Text.Top = Top + 4.0F;
                Text.Width = 58;
                Text.Height = 4.0F;
                Text.FontSize = 7;
                Text.ForeColor = Color.Gray;
                Text.Content = Item.NIF;
                Text.Paint();
                // Text 5
                Text.Inicializar();
                Text.Left = 85;
                Text.Top = Top + 8.0F;
                Text.Width = 58;
                Text.Height = 4.0F;
                Text.FontSize = 7;
                Text.ForeColor = Color.Gray;
                Text.Content = Item.DireccionFiscal;
                Text.Paint();
                // Text 6
                Text.Inicializar();
                Text.Left = 85;
                Text.Top = Top + 12.0F;
                Text.Width = 58;
                Text.Height = 4.0F;
                Text.FontSize = 7;
                Text.ForeColor = Color.Gray;
                Text.Content = Item.CodigoPostalFiscal + " " + Item.LocalidadFiscal;
                Text.Paint();
                // Text 7
                Text.Inicializar();
                // The contact column uses only the first two sub-lines: the labelled phone number,
                // then the first e-mail.
                Text.Left = 145;
                Text.Top = Top;
                Text.Width = 58;
                Text.Height = 4.0F;
                Text.FontSize = 7;
                Text.ForeColor = Color.Gray;
                Text.Content = "Teléfono: " + Item.Telefono1;
                Text.Paint();
                // Text 8
                Text.Inicializar();
                Text.Left = 145;
                Text.Top = Top + 4.0F;
                Text.Width = 58;
                Text.Height = 4.0F;
                Text.FontSize = 7;
                Text.ForeColor = Color.Gray;
                Text.Content = Item.EMail1;
                Text.Paint();
                // Next
                Top += LineHeight;
                // Moves to the next client; AllowPrintPage turns false after the last one.
                Index++;
            }
        }

        /// <summary>
        /// The rule at 275 and the page label at 276 lie below the 270 body limit.
        /// </summary>
        protected override void PrintFooter()
        {
            TDocumentText Text = new TDocumentText(this);
            TDocumentLine Line = new TDocumentLine(this);
            // Line 1
            Line.X1 = 5;
            Line.Y1 = 275;
            Line.X2 = 205;
            Line.Y2 = 275;
            Line.Paint();
            // Text 1
            Text.Left = 5;
            Text.Top = 276;
            Text.Content = "Página: " + PageNumber.ToString();
            // AllowPrintPage is false here only when PrintBody has drawn the last client, so the
            // final page reads for example 'Página: 3 (Última)'. This depends on the footer being
            // drawn after the body.
            if (!this.AllowPrintPage()) Text.Content += " (Última)";
            // PageNumber is incremented after painting, so the next page's footer shows the
            // following number.
            Text.Paint();
            // Next Page
            PageNumber++;
        }
    }
}
