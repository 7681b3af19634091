/*
 * Builds a printable delivery note for one outgoing note. The constructor stores the id and loads
 * company settings and the default tax, then sets the file name from the note's number.
 * PrintTemplate draws the fixed frame: company block, title, labels, item grid, totals headings
 * and an observations box. PrintHeader fills in the date, number and customer, PrintBody writes
 * item rows into the grid, and PrintFooter adds totals and observations. The Index field is shared
 * state: PrintBody advances it one row at a time, AllowPrintPage reports whether rows remain, and
 * IsLastPage turns true once every row has been written.
 */
using fentaNix;

namespace fentaNix
{
    class TAlbaranOutDocumentJD2640 : TDocument
    {
        /// <summary>
        /// Id of the note to print; SetParams copies it into Albaran.
        /// </summary>
        private int ID;
        /// <summary>
        /// Position in Albaran.Lineas of the next row to print. It starts at 0 and is never reset,
        /// so each PrintBody call picks up where the last one stopped.
        /// </summary>
        private int Index;
        private TAlbaranOut Albaran = new TAlbaranOut();
        private TSettings Settings = new TSettings();
        /// <summary>
        /// Replaced in SetParams by TCommands.GetDefaultImpuesto(). Its type and surcharge strings
        /// label the tax column and the totals headings, not the rates of individual rows.
        /// </summary>
        private TImpuesto DefaultImpuesto = new TImpuesto();

        /// <summary>
        /// Init runs after SetParams, so FileName carries the loaded note's number.
        /// </summary>
        public TAlbaranOutDocumentJD2640(int id)
        {
            // Init reads Albaran.Cabecera, so Albaran.ID must be assigned in SetParams before Init
            // runs.
            SetParams(id);
            Init();
        }

        private void Init()
        {
            FileName = "albarán_" + Albaran.Cabecera.GetNumeroString();
        }

        private void SetParams(int id)
        {
            ID = id;
            Albaran.ID = ID;
            Settings.Select();
            DefaultImpuesto = TCommands.GetDefaultImpuesto();
        }

        /// <summary>
        /// True while Index still points at an unprinted row. With an empty Lineas it is false from
        /// the start, while IsLastPage is already true because 0 == 0.
        /// </summary>
        protected override bool AllowPrintPage()
        {
            return (Index < Albaran.Lineas.Count);
        }

        /// <summary>
        /// Draws only the static layout. The coordinates tie to the other methods: the grid runs
        /// from 81 to 230, which PrintBody's limits of 82 and 229 stay inside, and the totals row
        /// and the box at 242 match the boxes PrintFooter fills.
        /// </summary>
        protected override void PrintTemplate()
        {
            TDocumentText text = new TDocumentText(this);
            TDocumentLine line = new TDocumentLine(this);
            TDocumentRectangle rectangle = new TDocumentRectangle(this);

            text.Left = 5;
            text.Top = 5;
            text.FontSize = 14;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = Settings.NombreFiscal;
            text.Paint(true);
            // Each later block starts with Inicializar and sets only its own position and content.
            // Style and FontSize given to the company name are not set again here.
            text.Inicializar();
            text.Left = 5;
            text.Top = 10;
            text.Content = Settings.DireccionFiscal;
            text.Paint(true);
            text.Inicializar();
            text.Left = 5;
            text.Top = 14;
            text.Content = Settings.CodigoPostalFiscal + " " + Settings.LocalidadFiscal;
            text.Paint(true);
            text.Inicializar();
            text.Left = 5;
            text.Top = 18;
            text.Content = Settings.ProvinciaFiscal;
            text.Paint(true);
            text.Inicializar();
            text.Left = 5;
            text.Top = 22;
            text.Content = Settings.TelefonoFiscal;
            text.Paint(true);
            text.Inicializar();
            text.Left = 5;
            text.Top = 26;
            text.Content = Settings.EMailFiscal;
            text.Paint(true);
            text.Inicializar();
            text.Left = 5;
            text.Top = 30;
            text.Content = Settings.WebFiscal;
            text.Paint(true);

            // This rule at 35 separates the company block, which ends at 30, from the note
            // details.
            line.X1 = 5;
            line.Y1 = 35;
            line.X2 = 205;
            line.Y2 = 35;
            line.Thickness = 1;
            line.Paint();
            text.Inicializar();
            // The title sits in a right-aligned box from 105 to 205 at 27.5. It shares its height
            // with the email and web lines but stays on the right half.
            text.Left = 105;
            text.Top = 27.5f;
            text.Width = 100;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Style = TDocumentTextStyle.Bold;
            text.FontSize = 18;
            text.Content = "ALBARÁN";
            text.Paint(true);
            text.Inicializar();
            text.Left = 5;
            text.Top = 38;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = "Fecha :";
            text.Paint(true);
            text.Inicializar();
            text.Left = 5;
            text.Top = 42;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = "Número :";
            text.Paint(true);
            text.Inicializar();
            text.Left = 5;
            text.Top = 46;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = "Cliente :";
            text.Paint(true);

            // The rule at 75 closes the customer area. This leaves the space from 46 to 75 for the
            // wrapped customer block that PrintHeader writes.
            line.Inicializar();
            line.X1 = 5;
            line.Y1 = 75;
            line.X2 = 205;
            line.Y2 = 75;
            line.Thickness = 1;
            line.Paint();
            // Each heading's Left plus Width equals the next heading's Left: 5+25=30, 30+90=120,
            // 120+15=135, 135+20=155, 155+15=170, 170+15=185 and 185+20=205. These are also the x
            // positions of the vertical grid lines below.
            text.Inicializar();
            text.Left = 5;
            text.Top = 76;
            text.Width = 25;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = "COD";
            text.Paint(true);
            text.Inicializar();
            text.Left = 30;
            text.Top = 76;
            text.Width = 90;
            text.Style = TDocumentTextStyle.Bold;
            text.Content = "DESCRIPCION";
            text.Paint(true);
            text.Inicializar();
            text.Left = 120;
            text.Top = 76;
            text.Width = 15;
            text.Style = TDocumentTextStyle.Bold;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Content = "CANT";
            text.Paint(true);
            text.Inicializar();
            text.Left = 135;
            text.Top = 76;
            text.Width = 20;
            text.Style = TDocumentTextStyle.Bold;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Content = "PRECIO";
            text.Paint(true);
            text.Inicializar();
            text.Left = 155;
            text.Top = 76;
            text.Width = 15;
            text.Style = TDocumentTextStyle.Bold;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Content = "DTO";
            text.Paint(true);
            text.Inicializar();
            text.Left = 170;
            text.Top = 76;
            text.Width = 15;
            text.Style = TDocumentTextStyle.Bold;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            // The tax column is labelled with the default tax type string, while each row shows
            // its own PorcentajeImpuesto.
            text.Content = DefaultImpuesto.GetTipoString();
            text.Paint(true);
            text.Inicializar();
            text.Left = 185;
            text.Top = 76;
            text.Width = 20;
            text.Style = TDocumentTextStyle.Bold;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Content = "TOTAL";
            text.Paint(true);
            // The rules at 81 and 230 are the top and bottom of the item area that PrintBody
            // fills.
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
            // Vertical lines at 5, 30, 120, 135, 155, 170, 185 and 205 split the item area into
            // the seven columns headed above.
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

            // Four right-aligned boxes, 30 wide, at 85, 115, 145 and 175 end exactly at 205.
            // PrintFooter writes the amounts into the same boxes at Top 237, below the rule at
            // 235.5.
            text.Inicializar();
            text.Left = 85;
            text.Top = 231;
            text.Width = 30;
            text.Style = TDocumentTextStyle.Bold;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Content = "B.IMPONIBLE";
            text.Paint(true);
            text.Inicializar();
            text.Left = 115;
            text.Top = 231;
            text.Width = 30;
            text.Style = TDocumentTextStyle.Bold;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Content = DefaultImpuesto.GetTipoString();
            text.Paint(true);
            text.Inicializar();
            text.Left = 145;
            text.Top = 231;
            text.Width = 30;
            text.Style = TDocumentTextStyle.Bold;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Content = DefaultImpuesto.GetRecargoString();
            text.Paint(true);
            text.Inicializar();
            text.Left = 175;
            text.Top = 231;
            text.Width = 30;
            text.Style = TDocumentTextStyle.Bold;
            text.HorizontalAlignment = TDocumentTextHAlignment.Right;
            text.Content = "TOTAL";
            text.Paint(true);
            line.Inicializar();
            line.X1 = 5;
            line.Y1 = 235.5f;
            line.X2 = 205;
            line.Y2 = 235.5f;
            line.Thickness = 1;
            line.Paint();
            // The box from 242 to 282 frames the observations text. PrintFooter writes it inset by
            // 1 unit on each side (Left 6, Top 243, 198 by 38).
            rectangle.Inicializar();
            rectangle.Left = 5;
            rectangle.Top = 242;
            rectangle.Width = 200;
            rectangle.Height = 40;
            rectangle.Paint();
        }

        /// <summary>
        /// Values are placed just to the right of the template's labels at the same Top: 38 for
        /// date, 42 for number and 46 for customer. The differing Left values follow the label
        /// lengths.
        /// </summary>
        protected override void PrintHeader()
        {
            TDocumentText text = new TDocumentText(this);
            // Only Codigo and Telefono1 come from this TCliente. Name and address are taken from
            // the fields stored on the note's own header.
            TCliente cliente = new TCliente(Albaran.Cabecera.ClienteID);
            text.Left = 17;
            text.Top = 38;
            text.Content = TApp.AsString(Albaran.Cabecera.Fecha);
            text.Paint(true);
            text.Inicializar();
            text.Left = 20;
            text.Top = 42;
            text.Content = Albaran.Cabecera.GetNumeroString();
            text.Paint(true);
            text.Inicializar();
            text.Left = 19;
            text.Top = 46;
            // Wrap, together with the embedded newlines, stacks the code, name, address, postcode
            // and town, province and phone as separate lines downward from 46.
            text.Wrap = true;
            text.Content = cliente.Codigo + "\n" + Albaran.Cabecera.ClienteNombre + "\n" + Albaran.Cabecera.ClienteDireccion + "\n" + Albaran.Cabecera.ClienteCodigoPostal + " " + Albaran.Cabecera.ClienteLocalidad + "\n" + Albaran.Cabecera.ClienteProvincia + "\nTeléfono: " + cliente.Telefono1;
            text.Paint(true);
        }

        /// <summary>
        /// Writes rows from Index until the rows run out or the next row would cross end. Rows sit
        /// at 82 + 4.5k, and a row is allowed while top + 4.5 &lt; 229. Row k=31 at 221.5 passes
        /// (226 &lt; 229), and k=32 at 226 fails (230.5), so at most 32 rows fit per call.
        /// </summary>
        protected override void PrintBody()
        {
            float top = 82;
            float end = 229;
            float line_height = 4.5F;
            System.Func<bool> LinePage = () =>
            {
                // AllowPrintPage is tested first, so Albaran.Lineas[Index] is never read past the
                // end of the list.
                return (AllowPrintPage() == true && (top + line_height) < end);
            };
            TDocumentText text = new TDocumentText(this);
            while (LinePage() == true)
            {
                TAlbaranOutLinea linea = Albaran.Lineas[Index];
                text.Inicializar();
                text.Left = 6;
                text.Top = top;
                // Each cell is inset from its grid column, starting 1 unit right of the line and 2
                // units narrower. For example, the code cell uses 6 to 29 inside the 5 to 30
                // column.
                text.Width = 23;
                text.Height = line_height;
                text.FontSize = 8;
                text.Content = linea.ArticuloCodigo;
                text.Paint(true);
                text.Inicializar();
                text.Left = 31;
                text.Top = top;
                text.Width = 88;
                text.Height = line_height;
                text.FontSize = 8;
                text.Content = linea.Descripcion;
                text.Paint(true);
                text.Inicializar();
                text.Left = 121;
                text.Top = top;
                text.Width = 13;
                text.Height = line_height;
                text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                text.FontSize = 8;
                // Quantity, price, discount, tax rate and total each go through their own
                // formatter, right-aligned to match the headings.
                text.Content = TDecimalManager.AsDecimalString2(linea.Cantidad);
                text.Paint(true);
                text.Inicializar();
                text.Left = 136;
                text.Top = top;
                text.Width = 18;
                text.Height = line_height;
                text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                text.FontSize = 8;
                text.Content = TMonedaManager.AsMonedaString(linea.Precio);
                text.Paint(true);
                text.Inicializar();
                text.Left = 156;
                text.Top = top;
                text.Width = 13;
                text.Height = line_height;
                text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                text.FontSize = 8;
                text.Content = TPorcentajeManager.AsPorcentajeString(linea.GetPorcentajeDescuento());
                text.Paint(true);
                text.Inicializar();
                text.Left = 171;
                text.Top = top;
                text.Width = 13;
                text.Height = line_height;
                text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                text.FontSize = 8;
                text.Content = TPorcentajeManager.AsPorcentajeString(linea.PorcentajeImpuesto);
                text.Paint(true);
                text.Inicializar();
                text.Left = 186;
                text.Top = top;
                text.Width = 18;
                text.Height = line_height;
                text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                text.FontSize = 8;
                text.Content = TMonedaManager.AsMonedaString(linea.ImporteTotal);
                text.Paint(true);
                // Moving top and Index together is what fills the page and, across calls, moves
                // printing toward the point where IsLastPage becomes true.
                top += line_height;
                Index++;
            }
        }

        /// <summary>
        /// Totals are written only when IsLastPage is true, which reads Index as PrintBody left it.
        /// Observations are written whenever this method runs.
        /// </summary>
        protected override void PrintFooter()
        {
            TDocumentText text = new TDocumentText(this);
            if (IsLastPage() == true)
            {
                text.Inicializar();
                text.Left = 85;
                text.Top = 237;
                text.Width = 30;
                text.Height = 4;
                text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                // These header amounts are printed as stored and are not summed from the rows
                // printed.
                text.Content = TMonedaManager.AsMonedaString(Albaran.Cabecera.BaseImponible);
                text.Paint(true);
                text.Inicializar();
                text.Left = 115;
                text.Top = 237;
                text.Width = 30;
                text.Height = 4;
                text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                text.Content = TMonedaManager.AsMonedaString(Albaran.Cabecera.ImporteImpuesto);
                text.Paint(true);
                text.Inicializar();
                text.Left = 145;
                text.Top = 237;
                text.Width = 30;
                text.Height = 4;
                text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                text.Content = TMonedaManager.AsMonedaString(Albaran.Cabecera.ImporteRecargo);
                text.Paint(true);
                text.Inicializar();
                text.Left = 175;
                text.Top = 237;
                text.Width = 30;
                text.Height = 4;
                text.HorizontalAlignment = TDocumentTextHAlignment.Right;
                text.Content = TMonedaManager.AsMonedaString(Albaran.Cabecera.ImporteTotal);
                text.Paint(true);
            }
            text.Inicializar();
            text.Left = 6;
            text.Top = 243;
            text.Width = 198;
            text.Height = 38;
            text.Content = Albaran.Cabecera.Observaciones;
            text.Paint(true);
        }

        /// <summary>
        /// Uses equality rather than a comparison. PrintBody only increments Index by one while
        /// AllowPrintPage holds, so Index stops exactly at Count and never passes it.
        /// </summary>
        protected override bool IsLastPage()
        {
            return (Index == Albaran.Lineas.Count);
        }
    }
}
