/*
 * Prints a listing of every supplier, laid out like the client listing. Init loads all suppliers
 * and stamps the time, the header draws the title and four column headings, the body draws one
 * 18-unit block per supplier, and the footer shows the page number. AllowPrintPage compares the
 * shared Index with the supplier count, so each page picks up at the first supplier not yet
 * printed. This class sets no file name or page size and does not override IsPrintable.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace fentaNix
{
    class TInforme3 : TDocument
    {
        private TProveedorList Proveedores = new TProveedorList();
        /// <summary>
        /// The first page is 1; PrintFooter increments it after painting.
        /// </summary>
        private int PageNumber = 1;
        /// <summary>
        /// Captured once so every page's header carries the same date and time, including seconds.
        /// </summary>
        private DateTime Fecha;
        private int Index = 0;

        public TInforme3() { Init(); }

        private void Init()
        {
            Fecha = DateTime.Now;
            Proveedores.SelectAll();
        }

        protected override bool AllowPrintPage()
        {
            return (Index < Proveedores.Count);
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
            Text.Content = "LISTADO ALFABÉTICO DE PROVEEDORES";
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
            Line.X2 = 205;
            Line.Y2 = 16;
            Line.Paint();
            // Text 3
            Text.Inicializar();
            // Headings sit at 25, between the rules at 16 and 29; the columns begin at 5, 25, 85
            // and 145 and end at 205.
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
        /// A supplier's 18-unit block is drawn only when it ends at or above 270. With tops 31, 49,
        /// ..., 247 that makes 13 suppliers per page, since a 14th at 265 would end at 283.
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
                // Index is within range because AllowPrintPage was checked in the loop condition.
                TProveedor Item = Proveedores[Index];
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
                // The middle column stacks name, NIF, address, and postal code with locality at
                // offsets 0, 4, 8 and 12, each 4 units high, so the block uses 16 of its 18 units.
                Text.Left = 85;
                Text.Top = Top;
                Text.Width = 58;
                Text.Height = 4.0F;
                Text.FontSize = 7;
                Text.ForeColor = Color.Gray;
                Text.Content = Item.Nombre;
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
                Text.Content = Item.Direccion;
                Text.Paint();
                // Text 6
                Text.Inicializar();
                Text.Left = 85;
                Text.Top = Top + 12.0F;
                Text.Width = 58;
                Text.Height = 4.0F;
                Text.FontSize = 7;
                Text.ForeColor = Color.Gray;
                Text.Content = Item.CodigoPostal + " " + Item.Localidad;
                Text.Paint();
                // Text 7
                Text.Inicializar();
                // The right column uses two sub-lines: the labelled phone number and the first
                // e-mail.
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
                // Advancing Index here is what makes AllowPrintPage false after the last supplier.
                Index++;
            }
        }

        /// <summary>
        /// The footer rule at 275 and the text at 276 lie below the 270 limit used by PrintBody.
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
            Text.Content = "Página: "+PageNumber.ToString();
            // Reads AllowPrintPage after the body has run, so the final page gets ' (Última)'
            // appended, for example 'Página: 4 (Última)'. Drawing the footer before the body would
            // mislabel pages.
            if (!this.AllowPrintPage()) Text.Content += " (Última)";
            Text.Paint();
            // Next Page
            PageNumber++;
        }
    }
}
