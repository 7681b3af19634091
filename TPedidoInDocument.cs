/*
 * Prints a supplier purchase order whose data is all loaded in the constructor through SetParams,
 * so the drawing overrides only read the Pedido, Settings and DefaultImpuesto fields.
 * PrintTemplate draws the fixed frame and labels, PrintHeader writes the order values beside those
 * labels, PrintBody places order lines from Index onward, and PrintFooter writes the totals and
 * the notes. Index is the only state that changes between pages: PrintBody advances it, while
 * AllowPrintPage and IsLastPage compare it with the number of order lines. Each page's body
 * therefore starts at the first line that an earlier PrintBody call did not place.
 */
using System;
using System.Linq;

namespace fentaNix
{
  /// <summary>
  /// Prints one supplier purchase order: a fixed template, a header, up to 32 lines per page, and
  /// totals only on the last page.
  /// </summary>
  internal class TPedidoInDocument : TDocument
  {
    #region Members

    /// <summary>
    /// Kept from the constructor and only passed to Pedido.Select.
    /// </summary>
    private Int32 ID;
    /// <summary>
    /// Next order line to print; PrintBody moves it forward, and the page-break checks compare it
    /// with the number of lines.
    /// </summary>
    private Int32 Index;
    /// <summary>
    /// Filled by Select in SetParams; every print override reads its Cabecera or Lineas.
    /// </summary>
    private TPedidoIn Pedido = new TPedidoIn();
    /// <summary>
    /// Supplies the company name and address block drawn at the top of the template.
    /// </summary>
    private TSettings Settings = new TSettings();
    /// <summary>
    /// The initial instance is replaced in SetParams; its type and surcharge strings become the tax
    /// column labels in the template.
    /// </summary>
    private TImpuesto DefaultImpuesto = new TImpuesto();

    #endregion Members

    #region Constructors

    /// <summary>
    /// Building the document does all the loading, so creating a second instance is the way to pick
    /// up newer data for the same id.
    /// </summary>
    public TPedidoInDocument(Int32 id)
    {
      SetParams(id);
    }

    #endregion Constructors

    #region Overrides

    /// <summary>
    /// Order, settings and default tax are all loaded once here; later changes in the database do
    /// not show in this document.
    /// </summary>
    private void SetParams(Int32 id)
    {
      ID = id;

      Pedido.Select(ID);
      Settings.Select();
      // Replaces the instance created by the field initializer.
      DefaultImpuesto = TCommands.GetDefaultImpuesto();
    }

    /// <summary>
    /// An order with no lines prints no page.
    /// </summary>
    protected override Boolean AllowPrintPage()
    {
      // Index starts at zero from its default value, so the first page is allowed whenever there
      // is at least one line.
      return (Index < Pedido.Lineas.Count);
    }

    /// <summary>
    /// Static frame: the column rules at x = 5, 30, 120, 135, 155, 170, 185 and 205 must match the
    /// Left/Width of the cells in PrintBody.
    /// </summary>
    protected override void PrintTemplate()
    {
      // Each helper is reused for many elements, with Inicializar called between uses before the
      // next element's properties are set.
      TDocumentText text = new TDocumentText(this);
      TDocumentLine line = new TDocumentLine(this);
      TDocumentRectangle rectangle = new TDocumentRectangle(this);

      #region Template Cabecera

      text.Left = 5;
      text.Top = 5;
      text.FontSize = 14;
      text.Style = TDocumentTextStyle.Bold;
      text.Content = Settings.NombreFiscal;
      text.Paint(true);

      text.Inicializar();
      text.Left = 5;
      text.Top = 10;
      text.Content = Settings.DireccionFiscal;
      text.Paint(true);

      text.Inicializar();
      text.Left = 5;
      text.Top = 14;
      // Postcode and town share one line, separated by a single space.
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

      // Rule at 35 mm separating the company block from the order data below it.
      line.X1 = 5;
      line.Y1 = 35;
      line.X2 = 205;
      line.Y2 = 35;
      line.Thickness = 1;
      line.Paint();

      text.Inicializar();
      text.Left = 105;
      // Puts the title above the rule at 35 mm on the right-hand side, level with the last lines
      // of the company block.
      text.Top = 27.5f;
      text.Width = 100;
      text.HorizontalAlignment = TDocumentTextHAlignment.Right;
      text.Style = TDocumentTextStyle.Bold;
      text.FontSize = 18;
      text.Content = "PEDIDO A PROVEEDOR";
      text.Paint(true);

      // Labels run from 38 to 54 mm in 4 mm steps; PrintHeader writes each value at the same Top.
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
      text.Content = "Fecha prevista recepción :";
      text.Paint(true);

      text.Inicializar();
      text.Left = 5;
      text.Top = 50;
      text.Style = TDocumentTextStyle.Bold;
      text.Content = "Forma de pago :";
      text.Paint(true);

      text.Inicializar();
      text.Left = 5;
      text.Top = 54;
      text.Style = TDocumentTextStyle.Bold;
      text.Content = "Proveedor :";
      text.Paint(true);

      // Rule at 75 mm closes the header area; the column headings sit in the band between 76 and
      // 81 mm.
      line.Inicializar();
      line.X1 = 5;
      line.Y1 = 75;
      line.X2 = 205;
      line.Y2 = 75;
      line.Thickness = 1;
      line.Paint();

      // Heading cells tile the width without gaps: 5+25=30, 30+90=120, 120+15=135, 135+20=155,
      // 155+15=170, 170+15=185, 185+20=205, each ending on the next vertical rule.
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
      // The tax column heading comes from the default tax, not from each line, so lines at other
      // rates still print under this label.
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

      line.Inicializar();
      line.X1 = 5;
      line.Y1 = 81;
      line.X2 = 205;
      line.Y2 = 81;
      line.Thickness = 1;
      line.Paint();

      // Rule at 230 mm closes the grid; PrintBody's end of 229 mm keeps every row above it.
      line.Inicializar();
      line.X1 = 5;
      line.Y1 = 230;
      line.X2 = 205;
      line.Y2 = 230;
      line.Thickness = 1;
      line.Paint();

      // Vertical rules all run from 81 to 230 mm, so the grid spans the body area of each page
      // whether or not lines fill it.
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

      // Totals labels use four 30 mm cells, 85..115, 115..145, 145..175 and 175..205; PrintFooter
      // writes the values with the same Left and Width at 237 mm.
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
      // The surcharge label also comes from the default tax, matching the tax label beside it.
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

      // Rule at 235.5 mm separates the totals labels at 231 mm from their values at 237 mm.
      line.Inicializar();
      line.X1 = 5;
      line.Y1 = 235.5f;
      line.X2 = 205;
      line.Y2 = 235.5f;
      line.Thickness = 1;
      line.Paint();

      // Box from 242 to 282 mm across 5..205 mm that frames the notes written in PrintFooter.
      rectangle.Inicializar();
      rectangle.Left = 5;
      rectangle.Top = 242;
      rectangle.Width = 200;
      rectangle.Height = 40;
      rectangle.Paint();

      #endregion Template Cabecera
    }

    protected override void PrintHeader()
    {
      TDocumentText text = new TDocumentText(this);

      #region Header Cabecera

      // Left offsets are chosen to follow the bold labels drawn in the template at the same Top.
      text.Left = 17;
      text.Top = 38;
      text.Content = TApp.AsString(Pedido.Cabecera.Fecha);
      text.Paint(true);

      text.Inicializar();
      text.Left = 20;
      text.Top = 42;
      // The number is printed in the form produced by GetNumeroString, not as a raw field.
      text.Content = Pedido.Cabecera.GetNumeroString();
      text.Paint(true);

      text.Inicializar();
      text.Left = 46;
      text.Top = 46;
      text.Content = TApp.AsString(Pedido.Cabecera.FechaPrevista);
      text.Paint(true);

      text.Inicializar();
      text.Left = 31;
      text.Top = 50;
      text.Content = Pedido.Cabecera.FormaPagoDescripcion;
      text.Paint(true);

      text.Inicializar();
      text.Left = 24;
      text.Top = 54;
      // Supplier block spans four lines of 4 mm starting at 54 mm, which keeps it above the rule
      // at 75 mm.
      text.Wrap = true;
      // Postcode and town share the third line with a space between them, as in the company block.
      text.Content = Pedido.Cabecera.ProveedorNombre + "\n" +
        Pedido.Cabecera.ProveedorDireccion + "\n" +
        Pedido.Cabecera.ProveedorCodigoPostal + " " + Pedido.Cabecera.ProveedorLocalidad + "\n" +
        Pedido.Cabecera.ProveedorProvincia;
      text.Paint(true);

      #endregion Header Cabecera
    }

    /// <summary>
    /// Starts at 82 mm on each call, but reads lines from the current Index; with 40 lines the
    /// first call leaves Index at 32 and IsLastPage false, the second leaves it at 40 and
    /// IsLastPage true.
    /// </summary>
    protected override void PrintBody()
    {
      #region Body Linea

      // Rows of 4.5 mm fit between 82 and 229 mm only while top + 4.5 < 229, which gives 32 rows:
      // 82 + 32 * 4.5 = 226.
      Single top = 82;
      Single end = 229;
      Single line_height = 4.5f;

      // AllowPrintPage is checked first, so Lineas[Index] is never read past the end.
      Func<Boolean> IsSpaceLeft = () =>
      {
        return (AllowPrintPage() && ((top + line_height) < end));
      };

      // One text object is reset with Inicializar before each cell, so alignment set for a numeric
      // cell does not carry into the next row's code cell.
      TDocumentText text = new TDocumentText(this);

      while (IsSpaceLeft())
      {
        TPedidoInLinea linea = Pedido.Lineas[Index];

        text.Inicializar();
        // Code cell 6..29 mm sits inside the 5..30 mm column; the description cell 31..119 mm sits
        // inside 30..120 mm.
        text.Left = 6;
        text.Top = top;
        text.Width = 23;
        // Every cell gets the row height of 4.5 mm and an 8 point font, so a row takes exactly the
        // step that top advances by.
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
        // Cell text is inset 1 mm inside each column rule, for example the 121..134 cell inside
        // 120..135.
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
        // The DTO column shows PorcentajeDescuento2 only.
        text.Content = TPorcentajeManager.AsPorcentajeString(linea.PorcentajeDescuento2);
        text.Paint(true);

        text.Inicializar();
        text.Left = 171;
        text.Top = top;
        text.Width = 13;
        text.Height = line_height;
        text.HorizontalAlignment = TDocumentTextHAlignment.Right;
        text.FontSize = 8;
        // The per-line tax rate is printed here, while the column heading shows only the default
        // tax type.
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

        // Moves down one row; the next IsSpaceLeft check uses this new top to decide whether
        // another row fits.
        top += line_height;

        // Incremented only after a line is drawn, so Index never exceeds Lineas.Count and the page
        // stops exactly at the first line left unprinted.
        Index++;
      }

      #endregion Body Linea
    }

    protected override void PrintFooter()
    {
      TDocumentText text = new TDocumentText(this);

      #region Footer Valoracion

      // Totals are computed from the order lines, not read from PEDIN3, and this runs on every
      // page even though they print only on the last.
      TValoracion valoracion = Pedido.Lineas.GetValoracion();

      // True only on the page whose body placed the final line, so pages before it show empty
      // totals cells.
      if (IsLastPage())
      {

        text.Inicializar();
        text.Left = 85;
        text.Top = 237;
        text.Width = 30;
        text.Height = 4;
        text.HorizontalAlignment = TDocumentTextHAlignment.Right;
        // The four values follow the label order of the template: base, tax amount, surcharge
        // amount and total.
        text.Content = TMonedaManager.AsMonedaString(valoracion.BaseImponible);
        text.Paint(true);

        text.Inicializar();
        text.Left = 115;
        text.Top = 237;
        text.Width = 30;
        text.Height = 4;
        text.HorizontalAlignment = TDocumentTextHAlignment.Right;
        text.Content = TMonedaManager.AsMonedaString(valoracion.ImporteImpuesto);
        text.Paint(true);

        text.Inicializar();
        text.Left = 145;
        text.Top = 237;
        text.Width = 30;
        text.Height = 4;
        text.HorizontalAlignment = TDocumentTextHAlignment.Right;
        text.Content = TMonedaManager.AsMonedaString(valoracion.ImporteRecargo);
        text.Paint(true);

        text.Inicializar();
        text.Left = 175;
        text.Top = 237;
        text.Width = 30;
        text.Height = 4;
        text.HorizontalAlignment = TDocumentTextHAlignment.Right;
        text.Content = TMonedaManager.AsMonedaString(valoracion.ImporteTotal);
        text.Paint(true);
      }

      #endregion Footer Valoracion

      #region Footer Observaciones

      // Notes go inside the 200 x 40 mm box from the template, with a 1 mm inset on every side,
      // and are repeated on every page.
      text.Inicializar();
      // 6..204 by 243..281 mm is the box from the template shrunk by 1 mm on each side.
      text.Left = 6;
      text.Top = 243;
      text.Width = 198;
      text.Height = 38;
      text.Content = (Pedido.Cabecera.Observaciones);
      text.Paint(true);

      #endregion Footer Observaciones
    }

    /// <summary>
    /// Exact equality holds because PrintBody never moves Index past Lineas.Count.
    /// </summary>
    protected override Boolean IsLastPage()
    {
      return (Index == Pedido.Lineas.Count);
    }

    #endregion Overrides
  }
}
