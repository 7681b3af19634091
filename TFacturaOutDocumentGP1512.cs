/*
 * Lays out the invoice PDF with HONORARIOS and SUPLIDOS columns for the invoice whose ID is passed
 * in, loading the invoice and its tax breakdown in the constructor and naming the file after the
 * invoice number. PrintHeader draws the logo, issuer block, title, number, date and client box. It
 * also stores the body's starting height in Top, so it has to run before PrintBody on each page.
 * PrintBody prints rows from the shared Index and advances it; AllowPrintPage turns false once all
 * lines are done, and a later page pass resumes at the first unprinted line. PrintFooter stacks
 * the totals, IRPF and tax rows upward from a fixed height.
 */
using System;
using System.Drawing;
using System.Text;

namespace fentaNix
{
    class TFacturaOutDocumentGP1512 : TDocument
    {
        /// <summary>
        /// Invoice ID passed to the constructor and read by Init, so it is assigned first.
        /// </summary>
        private int ID = 0;

        private TFacturaOut Factura;
        /// <summary>
        /// Per-tax totals from the lines; the footer only checks its Count and its single tax type.
        /// </summary>
        private TFacturaOutImpuestoDesgloseItemList Desglose;

        /// <summary>
        /// Next line of Factura.Lineas to print. It only grows and survives between pages, so a
        /// line is never printed twice.
        /// </summary>
        private int Index = 0;
        /// <summary>
        /// Body start height written by PrintHeader (client box bottom + 5) and read by PrintBody;
        /// it is 0 until the header runs.
        /// </summary>
        private float Top = 0;

        public TFacturaOutDocumentGP1512(int id) : base()
        {
            ID = id;

            // Loading in the constructor means FileName is ready before printing.
            Init();
        }
        private void Init()
        {
            Factura = new TFacturaOut(ID);
            // Built from the lines just loaded, so this must follow the Factura assignment.
            Desglose = new TFacturaOutImpuestoDesglose().GetDesglose(Factura);

            FileName = "Factura_" + Factura.Cabecera.GetNumeroString() + ".pdf";
        }
        protected override bool AllowPrintPage()
        {
            // Stays true while lines remain; with no lines it is false at once.
            return Index < Factura.Lineas.Count;
        }
        protected override void PrintHeader()
        {
            TDocumentText text = new TDocumentText(this);
            TDocumentImage image = new TDocumentImage(this);
            TDocumentLine lapiz = new TDocumentLine(this);
            TDocumentRectangle rect = new TDocumentRectangle(this);

            float top = 10;

            // The logo is painted first at the top left, 30 by 40, and disposed right after
            // painting. The text block starts at x 41, 1 past the logo's right edge at 40.
            Bitmap Logo = TApp.GetLogo();
            if (Logo != null)
            {
                image.Left = 10;
                image.Top = 10;
                image.Width = 30;
                image.Height = 40;
                image.Bitmap = Logo;
                image.Paint();
                Logo.Dispose();
            }

            // The commercial name at size 20 opens the block. Each later row starts at the
            // previous row's Bottom, so the block's height depends on the fonts and on the values
            // shown.
            text.Left = 41;
            text.Top = top;
            text.FontSize = 20;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = TApp.GetNombreComercial();
            text.Paint(true);

            top = text.Bottom;

            text.Inicializar();
            text.Left = 41;
            text.Top = top;
            text.FontSize = 14;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = TApp.GetNombreFiscal();
            text.Paint(true);

            top = text.Bottom;
            text.Inicializar();
            text.Left = 41;
            text.Top = top;
            text.Content = "NIF: " + TApp.GetNIF();
            text.Paint(true);

            top = text.Bottom;
            text.Inicializar();
            text.Left = 41;
            text.Top = top;
            text.Content = TApp.GetDireccionFiscal();
            text.Paint(true);

            top = text.Bottom;
            text.Inicializar();
            text.Left = 41;
            text.Top = top;
            text.Content = TApp.GetCodigoPostalFiscal() + " " + TApp.GetLocalidadFiscal() + " - " + TApp.GetProvinciaFiscal();
            text.Paint(true);

            top = text.Bottom;
            text.Inicializar();
            text.Left = 41;
            text.Top = top;
            text.Content = "Teléfono: " + TApp.GetTelefonoFiscal();
            text.Paint(true);

            top = text.Bottom;
            text.Inicializar();
            text.Left = 41;
            text.Top = top;
            text.Content = "FAX: " + TApp.GetFAXFiscal();
            text.Paint(true);

            top = text.Bottom;
            text.Inicializar();
            text.Left = 41;
            text.Top = top;
            text.Content = TApp.GetEMailFiscal();
            text.Paint(true);

            top = text.Bottom;
            text.Inicializar();
            text.Left = 41;
            text.Top = top;
            text.Content = TApp.GetWebFiscal();
            text.Paint(true);

            // The rule 1 below the last issuer row is the reference height for the title and
            // everything under it.
            top = text.Bottom + 1;
            lapiz.X1 = 10; lapiz.Y1 = top;
            lapiz.X2 = 200; lapiz.Y2 = top;
            lapiz.Paint();

            // The title goes 8 above the rule, right-aligned in the 160-200 strip, so it lies
            // beside the last issuer rows rather than below them.
            top -= 8;
            text.Inicializar();
            text.Left = 160;
            text.Top = top;
            text.Width = 40;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Style = TDocumentTextStyle.Bold;
            text.FontSize = 20;
            text.Content = "FACTURA";
            text.Paint(true);

            // top += 10 takes back the 8 and adds 2, so the number row starts 2 below the rule.
            top += 10;
            text.Inicializar();
            text.Left = 10;
            text.Top = top;
            text.Content = "NÚMERO:";
            text.Style = TDocumentTextStyle.Bold;
            text.Paint(true);
            // The value reuses the label's Top and font, with no Inicializar in between, and
            // starts 1 past the label's painted right edge.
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

            // The heading is drawn without Inicializar, so it keeps the date row's font and just
            // turns bold, 5 below that row at x 110.
            top = text.Bottom + 5;
            text.Left = 110;
            text.Top = top;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = "DATOS DEL CLIENTE";
            text.Paint(true);
            top = text.Bottom;
            // The 90 by 25 box from x 110 ends at 200, in line with the rules.
            rect.Left = 110;
            rect.Top = top;
            rect.Width = 90;
            rect.Height = 25;
            rect.Paint();
            top = top + 1;

            // Start height for PrintBody: with the box at Top 70, Top = 70 + 25 + 5 = 100.
            Top = rect.Top + rect.Height + 5;

            // The client text is inset by 1 inside the box (x 111 to 199, 23 high) so the wrapped
            // text stays within the border.
            text.Inicializar();
            text.Left = 111;
            text.Top = top;
            text.Width = 88;
            text.Height = 23;
            text.Wrap = true;
            text.Content = Factura.Cabecera.GetClienteString();
            text.Paint(true);

        }
        protected override void PrintBody()
        {
            TDocumentLine lapiz = new TDocumentLine(this);
            TDocumentText text = new TDocumentText(this);

            // Headings follow the rule at Top: description 10-140, then HONORARIOS 140-170 and
            // SUPLIDOS 170-200, both right-aligned.
            float top = Top;

            lapiz.X1 = 10; lapiz.Y1 = top;
            lapiz.X2 = 200; lapiz.Y2 = top;
            lapiz.Paint();

            top = top + 1;

            text.Left = 10;
            text.Top = top;
            text.Width = 130;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = "CONCEPTO";
            text.Paint(true);

            text.Inicializar();
            text.Left = 140;
            text.Top = top;
            text.Width = 30;
            text.Style = TDocumentTextStyle.Bold;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Content = "HONORARIOS";
            text.Paint(true);

            text.Inicializar();
            text.Left = 170;
            text.Top = top;
            text.Width = 30;
            text.Style = TDocumentTextStyle.Bold;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Content = "SUPLIDOS";
            text.Paint(true);

            // The rule under the headings is 1 below the Bottom of the last heading painted.
            top = text.Bottom + 1;
            lapiz.X1 = 10; lapiz.Y1 = top;
            lapiz.X2 = 200; lapiz.Y2 = top;
            lapiz.Paint();

            top = top + 1;

            // A row starts only while top is under 240, two units above the separator the footer
            // draws at 242; the rest of the lines wait for the next pass through Index.
            while (AllowPrintPage() && top < 240)
            {
                TFacturaOutLinea lin = Factura.Lineas[Index];

                text.Inicializar();
                text.Left = 10;
                text.Top = top;
                text.Content = lin.Descripcion;
                text.Width = 130;
                text.Wrap = true;
                text.Paint(true);
                // Only the wrapped description sets the row height; the next row begins 1 below
                // its Bottom.
                float bottom = text.Bottom + 1;

                text.Inicializar();
                text.Left = 140;
                text.Top = top;
                text.Width = 30;
                text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                // Per-line amounts come from GetHonorarios and GetSuplidos, each right-aligned to
                // its column's right edge at 170 or 200.
                text.Content = TMonedaManager.AsMonedaString(lin.GetHonorarios());
                text.Paint(true);

                text.Inicializar();
                text.Left = 170;
                text.Top = top;
                text.Width = 30;
                text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                text.Content = TMonedaManager.AsMonedaString(lin.GetSuplidos());
                text.Paint(true);

                top = bottom;

                Index++;
            }
        }
        protected override void PrintFooter()
        {
            TDocumentText text = new TDocumentText(this);
            TDocumentLine lapiz = new TDocumentLine(this);
            // The footer stacks upward from 280. The GetTextoLPD text goes under the rule at 280,
            // then TOTAL A PAGAR at 275, a rule at 274, PROVISIÓN at 269, TOTAL FACTURA at 264 and
            // a rule at 263. SUPLIDOS follows at 258, IRPF at 253, IVA at 248 and the base at 243,
            // with the separator at 242 drawn last.
            float top = 280;

            lapiz.X1 = 10; lapiz.Y1 = top;
            lapiz.X2 = 200; lapiz.Y2 = top;
            lapiz.Paint();
            // The GetTextoLPD text is wrapped in 190 by 20 at font 6 below the bottom rule.
            text.Left = 10;
            text.Top = top + 1;
            text.Width = 190;
            text.Height = 20;
            text.Wrap = true;
            text.FontSize = 6;
            text.Content = TApp.GetTextoLPD();
            text.Paint(true);

            top -= 5;
            text.Inicializar();
            text.Left = 170;
            text.Top = top;
            text.Width = 30;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = TMonedaManager.AsMonedaString(Factura.Cabecera.TotalPagar);
            text.Paint(true);
            text.Inicializar();
            text.Left = 130;
            text.Top = top;
            text.Width = 40;
            text.Style = TDocumentTextStyle.Bold;
            // This bottom row shows TotalPagar, while TOTAL FACTURA higher up shows ImporteTotal;
            // they are separate header fields.
            text.Content = "TOTAL A PAGAR";
            text.Paint(true);

            // The short rule 1 above the row spans only the totals column, 130 to 200.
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
            // The provision amount is read from the header's ImporteProvision and right-aligned
            // like the other amounts.
            text.Content = TMonedaManager.AsMonedaString(Factura.Cabecera.ImporteProvision);
            text.Paint(true);
            text.Inicializar();
            text.Left = 130;
            text.Top = top;
            text.Width = 40;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = "PROVISIÓN";
            text.Paint(true);



            top -= 5;
            text.Inicializar();
            text.Left = 170;
            text.Top = top;
            text.Width = 30;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            // The invoice total comes from ImporteTotal, shown above the rule that separates it
            // from TOTAL A PAGAR.
            text.Content = TMonedaManager.AsMonedaString(Factura.Cabecera.ImporteTotal);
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
            // The SUPLIDOS total is the header's ImporteSuplidos, not a sum of the per-line values
            // printed in the body.
            text.Content = TMonedaManager.AsMonedaString(Factura.Cabecera.ImporteSuplidos);
            text.Paint(true);
            text.Inicializar();
            text.Left = 130;
            text.Top = top;
            text.Width = 40;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = "SUPLIDOS";
            text.Paint(true);


            top -= 5;
            text.Inicializar();
            text.Left = 170;
            text.Top = top;
            text.Width = 30;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Content = TMonedaManager.AsMonedaString(Factura.Cabecera.ImporteIRPF);
            text.Paint(true);
            text.Inicializar();
            text.Left = 130;
            text.Top = top;
            text.Width = 40;
            text.Style = TDocumentTextStyle.Bold;
            // The label adds the header's PorcentajeIRPF, formatted by TPorcentajeManager, next to
            // the IRPF amount.
            text.Content = "IRPF " + TPorcentajeManager.AsPorcentajeString(Factura.Cabecera.PorcentajeIRPF);
            text.Paint(true);

            top -= 5;
            text.Inicializar();
            text.Left = 170;
            text.Top = top;
            text.Width = 30;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            // The tax amount is read from the invoice header; Desglose only affects the label.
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
            // The base row is the highest of the totals and shares its top with the payment method
            // on the left.
            text.Content = TMonedaManager.AsMonedaString(Factura.Cabecera.BaseImponible);
            text.Paint(true);
            text.Inicializar();
            text.Left = 130;
            text.Top = top;
            text.Width = 40;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = "BASE IMPONIBLE";
            text.Paint(true);

            // The payment value sits at x 39, with the notes under it in a 91 by 20 area that ends
            // before the totals column at 130.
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
            text.Height = 20;
            text.Content = Factura.Cabecera.Observaciones;
            text.Paint(true);

            // This separator lies between body and footer; the body limit of 240 keeps new rows
            // from starting below it.
            lapiz.X1 = 10; lapiz.Y1 = 242;
            lapiz.X2 = 200; lapiz.Y2 = 242;
            lapiz.Paint();

        }
    }
}
