/*
 * Lays out the invoice PDF for the invoice whose ID is passed in, loading the invoice and its tax
 * breakdown in the constructor and naming the file after the invoice number. PrintHeader draws the
 * issuer block, logo, title, number, date and client box. It also stores the body's starting
 * height in the Top field, so it must run before PrintBody on each page. PrintBody prints rows
 * from the shared Index and advances it, so AllowPrintPage turns false once all lines are done and
 * a later page pass resumes at the first unprinted line. PrintFooter stacks the totals upward from
 * a fixed height.
 */
using System;
using System.Drawing;
using System.Text;

namespace fentaNix
{
    class TFacturaOutDocumentDCLM7514 : TDocument
    {
        /// <summary>
        /// Invoice ID passed to the constructor; Init reads it, so it has to be assigned before
        /// Init runs.
        /// </summary>
        private int ID = 0;

        private TFacturaOut Factura;
        /// <summary>
        /// Per-tax totals built from the invoice lines; the footer reads only its Count and its
        /// single tax type.
        /// </summary>
        private TFacturaOutImpuestoDesgloseItemList Desglose;

        /// <summary>
        /// Position in Factura.Lineas of the next line to print. It only grows and is kept between
        /// pages, so each line is printed once.
        /// </summary>
        private int Index = 0;
        /// <summary>
        /// Height at which PrintBody starts, set by PrintHeader to 5 below the client box; it stays
        /// 0 until the header has been drawn.
        /// </summary>
        private float Top = 0;

        public TFacturaOutDocumentDCLM7514(int id) : base()
        {
            ID = id;

            // Loading happens in the constructor, so FileName is set before any printing starts.
            Init();
        }
        private void Init()
        {
            Factura = new TFacturaOut(ID);
            // The breakdown is computed from the loaded lines, so Factura must be assigned first.
            Desglose = new TFacturaOutImpuestoDesglose().GetDesglose(Factura);

            FileName = "Factura_" + Factura.Cabecera.GetNumeroString() + ".pdf";
        }
        protected override bool AllowPrintPage()
        {
            // True while some line is still unprinted; for an invoice with no lines it is false
            // from the first call.
            return Index < Factura.Lineas.Count;
        }
        protected override void PrintHeader()
        {
            TDocumentText text = new TDocumentText(this);
            TDocumentImage image = new TDocumentImage(this);
            TDocumentLine lapiz = new TDocumentLine(this);
            TDocumentRectangle rect = new TDocumentRectangle(this);

            // Header rows stack downward, each starting at the previous row's Bottom, so a larger
            // font or a longer value pushes every row below it down.
            float top = 10;

            text.Inicializar();
            text.Left = 10;
            text.Top = top;
            text.FontSize = 14;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = TApp.GetNombreFiscal();
            text.Paint(true);
            top = text.Bottom;
            text.Inicializar();
            text.Left = 10;
            text.Top = top;
            text.Content = "NIF: " + TApp.GetNIF();
            text.Paint(true);
            top = text.Bottom;
            text.Inicializar();
            text.Left = 10;
            text.Top = top;
            text.Content = TApp.GetDireccionFiscal();
            text.Paint(true);
            top = text.Bottom;
            text.Inicializar();
            text.Left = 10;
            text.Top = top;
            text.Content = TApp.GetCodigoPostalFiscal() + " " + TApp.GetLocalidadFiscal() + " (" + TApp.GetProvinciaFiscal() + ")";
            text.Paint(true);
            top = text.Bottom;
            text.Inicializar();
            text.Left = 10;
            text.Top = top;
            text.Content = "Teléfono: " + TApp.GetTelefonoFiscal();
            text.Paint(true);
            top = text.Bottom;
            text.Inicializar();
            text.Left = 10;
            text.Top = top;
            text.Content = "EMail: " + TApp.GetEMailFiscal();
            text.Paint(true);
            top = text.Bottom;
            text.Inicializar();
            text.Left = 10;
            text.Top = top;
            text.Content = "Web: " + TApp.GetWebFiscal();
            text.Paint(true);

            // The rule 1 below the last issuer row closes the block, and its height anchors the
            // logo, the title and the rest of the header.
            top = text.Bottom + 1;
            lapiz.X1 = 10; lapiz.Y1 = top;
            lapiz.X2 = 200; lapiz.Y2 = top;
            lapiz.Paint();

            Bitmap Logo = TApp.GetLogo();
            if (Logo != null)
            {
                // The logo sits on the right, 70 wide and 13 high, with Top = top - 13 so its
                // lower edge rests on the rule. The bitmap is disposed right after painting, so
                // image must not be painted again.
                image.Left = 130;
                image.Top = top - 13;
                image.Width = 70;
                image.Height = 13;
                image.Bitmap = Logo;
                image.Paint();
                Logo.Dispose();
            }

           

            // The title goes 1 below the rule. The number row is then put a fixed 8 below that,
            // not at the title's measured Bottom.
            top = top + 1;
            text.Inicializar();
            text.Left = 10;
            text.Top = top;
            text.Width = 40;
            text.Style = TDocumentTextStyle.Bold;
            text.FontSize = 20;
            text.Content = "FACTURA";
            text.Paint(true);

            top = top + 8;
            text.Inicializar();
            text.Left = 10;
            text.Top = top;
            text.Content = "NÚMERO:";
            text.Style = TDocumentTextStyle.Bold;
            text.Paint(true);
            // No Inicializar is called between label and value, so the value keeps the label's Top
            // and font and starts 1 past the label's painted right edge; a wider label moves it
            // right.
            text.Left = text.Right + 1;
            text.Style = TDocumentTextStyle.Regular;
            text.Content = Factura.Cabecera.GetNumeroString();
            text.Paint(true);

            top = text.Bottom + 1;
            text.Inicializar();
            text.Left = 10;
            text.Top = top;
            text.Content = "FECHA:";
            text.Style = TDocumentTextStyle.Bold;
            text.Paint(true);
            text.Left = text.Right + 1;
            text.Style = TDocumentTextStyle.Regular;
            text.Content = TApp.AsString(Factura.Cabecera.Fecha);
            text.Paint(true);

            // With no Inicializar here, the heading keeps the font of the date row and only
            // switches to bold, 5 below it at x 110.
            top = text.Bottom + 5;
            text.Left = 110;
            text.Top = top;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = "DATOS DEL CLIENTE";
            text.Paint(true);
            top = text.Bottom;
            // The box is 90 by 25 from x 110, so its right edge meets the 200 at which every rule
            // ends.
            rect.Left = 110;
            rect.Top = top;
            rect.Width = 90;
            rect.Height = 25;
            rect.Paint();
            top = top + 1;

            // Body start for PrintBody: a box with Top 60 gives Top = 60 + 25 + 5 = 90.
            Top = rect.Top + rect.Height + 5;

            text.Inicializar();
            // Client text is inset by 1 inside the box (x 111 to 199, 23 high), so the wrapped
            // text stays within the border.
            text.Left = 111;
            text.Top = top;
            text.Width = 88;
            text.Height = 23;
            text.Wrap = true;
            text.Content = Factura.Cabecera.GetClienteString();
            text.Paint(true);

            // Registration data is drawn rotated at Left 0 in font 6 and centred; with Vertical
            // set, the width of 297 is the run along which the text is laid out.
            text.Inicializar();
            text.Vertical = true;
            text.Top = 4;
            text.Left = 0;
            text.Width = 297;
            text.FontSize = 6;
            text.HorizontalAlignment = TDocumentTextHAlignment.Center;
            text.Content = TApp.GetDatosRegistrales();
            text.Paint(true);

        }
        protected override void PrintBody()
        {
            TDocumentLine lapiz = new TDocumentLine(this);
            TDocumentText text = new TDocumentText(this);

            // The column headings follow the rule at Top: quantity 10-30, description 30-150,
            // price 150-175 and amount 175-200, with both money columns right-aligned.
            float top = Top;

            lapiz.X1 = 10; lapiz.Y1 = top;
            lapiz.X2 = 200; lapiz.Y2 = top;
            lapiz.Paint();

            top = top + 1;

            text.Left = 10;
            text.Top = top;
            text.Width = 20;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = "CANTIDAD";
            text.Paint(true);

            text.Left = 30;
            text.Top = top;
            text.Width = 120;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = "CONCEPTO";
            text.Paint(true);

            text.Inicializar();
            text.Left = 150;
            text.Top = top;
            text.Width = 25;
            text.Style = TDocumentTextStyle.Bold;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Content = "PRECIO";
            text.Paint(true);

            text.Inicializar();
            text.Left = 175;
            text.Top = top;
            text.Width = 25;
            text.Style = TDocumentTextStyle.Bold;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Content = "IMPORTE";
            text.Paint(true);

            // The second rule is placed 1 below the Bottom of the last painted heading.
            top = text.Bottom + 1;
            lapiz.X1 = 10; lapiz.Y1 = top;
            lapiz.X2 = 200; lapiz.Y2 = top;
            lapiz.Paint();

            top = top + 1;

            // A new row starts only while top is under 251, two units above the separator the
            // footer draws at 253. Lines that do not fit wait for the next pass, because Index is
            // kept.
            while (AllowPrintPage() && top < 251)
            {
                TFacturaOutLinea lin = Factura.Lineas[Index];

                text.Inicializar();
                text.Left = 10;
                text.Top = top;
                text.Width = 20;
                text.Wrap = true;
                text.Content = TDecimalManager.AsDecimalString2(lin.Cantidad);
                text.Paint(true);

                text.Inicializar();
                text.Left = 30;
                text.Top = top;
                text.Width = 120;
                text.Wrap = true;
                text.Content = lin.Descripcion;
                text.Paint(true);
                // Row height comes from the wrapped description alone: the next row starts 1 below
                // its Bottom, whatever height the other cells take.
                float bottom = text.Bottom + 1;

                text.Inicializar();
                text.Left = 150;
                text.Top = top;
                text.Width = 25;
                text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                text.Content = TMonedaManager.AsMonedaString(lin.GetPVP());
                text.Paint(true);

                text.Inicializar();
                text.Left = 175;
                text.Top = top;
                text.Width = 25;
                text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                text.Content = TMonedaManager.AsMonedaString(lin.BaseImponible);
                text.Paint(true);

                top = bottom;

                // Index moves on only after the row is drawn, so the loop test sees the updated
                // count before the next row.
                Index++;
            }
        }
        protected override void PrintFooter()
        {
            TDocumentText text = new TDocumentText(this);
            TDocumentLine lapiz = new TDocumentLine(this);
            // The footer stacks upward from 270. The GetTextoLPD text goes below the rule at 270,
            // then the total at 265, a short rule at 264, tax at 259, base at 254, and the 253
            // separator last.
            float top = 270;

            lapiz.X1 = 10; lapiz.Y1 = top;
            lapiz.X2 = 200; lapiz.Y2 = top;
            lapiz.Paint();
            text.Left = 10; 
            text.Top = top + 1;
            text.Width = 190;
            text.Height = 20;
            text.Wrap = true;
            text.FontSize = 6;
            // The GetTextoLPD text is confined to 190 by 20 at font 6 with wrapping, under the
            // bottom rule.
            text.Content = TApp.GetTextoLPD();
            text.Paint(true);

            top -= 5;
            text.Inicializar();
            text.Left = 170;
            text.Top = top;
            text.Width = 30;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Style = TDocumentTextStyle.Bold;
            // Amounts are right-aligned in the 170-200 strip, and their labels sit left-aligned in
            // 130-170 on the same top.
            text.Content = TMonedaManager.AsMonedaString(Factura.Cabecera.TotalPagar);
            text.Paint(true);
            text.Inicializar();
            text.Left = 130;
            text.Top = top;
            text.Width = 40;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = "TOTAL FACTURA";
            text.Paint(true);

            top = top - 1;

            lapiz.X1 = 130; lapiz.Y1 = top;
            lapiz.X2 = 200; lapiz.Y2 = top;
            lapiz.Paint();

            top -= 5;
            text.Inicializar();
            text.Left = 170;
            text.Top = top;
            text.Width = 30;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            // The tax amount comes from the invoice header; Desglose only decides the label.
            text.Content = TMonedaManager.AsMonedaString(Factura.Cabecera.ImporteImpuesto);
            text.Paint(true);
            text.Inicializar();
            text.Left = 130;
            text.Top = top;
            text.Width = 40;
            text.Style = TDocumentTextStyle.Bold;
            // GetImpuestoUnico is null unless the lines use exactly one tax rate; several rates
            // show as the total, as in TFacturaOutDocument.
            text.Content = Desglose.Count == 1 ? "IVA " + Desglose.GetImpuestoUnico().GetString() : "TOTAL IVA";
            text.Paint(true);

            top -= 5;
            text.Inicializar();
            text.Left = 170;
            text.Top = top;
            text.Width = 30;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Content = TMonedaManager.AsMonedaString(Factura.Cabecera.BaseImponible);
            text.Paint(true);
            text.Inicializar();
            text.Left = 130;
            text.Top = top;
            text.Width = 40;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = "BASE IMPONIBLE";
            text.Paint(true);

            // The payment method shares the base row's top on the left, with its value at x 39.
            // Notes follow under it, wrapped within 91 by 15 so they end before the totals column
            // at 130.
            text.Inicializar();
            text.Left = 10;
            text.Top = top;
            text.Width = 40;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = "FORMA DE PAGO:";
            text.Paint(true);
            text.Inicializar();
            text.Left = 39;
            text.Top = top;
            text.Width = 91;
            text.Content = Factura.Cabecera.FormaPagoDescripcion;
            text.Paint(true);
            top = text.Bottom;
            text.Inicializar();
            text.Left = 39;
            text.Top = top;
            text.Width = 91;
            text.Height = 15;
            text.Wrap = true;
            text.Content = Factura.Cabecera.Observaciones;
            text.Paint(true);

            // This separator lies between body and footer; PrintBody's limit of 251 keeps new rows
            // from starting below it.
            lapiz.X1 = 10; lapiz.Y1 = 253;
            lapiz.X2 = 200; lapiz.Y2 = 253;
            lapiz.Paint();

        }
    }
}
