/*
 * Prints a stock report of every article that the constructor loads, spread over as many pages as
 * it needs. Index and Top are shared across the overrides. PrintBody advances Index through the
 * list and moves Top down the page. PrintFooter draws from wherever PrintBody left Top, so the
 * body must be drawn before the footer on each page. AllowPrintPage and IsLastPage answer only
 * from how far Index has got.
 */
using System;

namespace fentaNix
{
  internal class TStockDocument : TDocument
  {
    /// <summary>
    /// Position of the next article to print; it is kept between pages, so each page resumes where
    /// the previous one stopped.
    /// </summary>
    private int Index = 0;
    /// <summary>
    /// Vertical cursor. It is reset to 25 at the start of each body and left below the last row for
    /// the footer to continue from.
    /// </summary>
    private float Top = 0;
    TArticuloList Articulos = new TArticuloList();

    // CONTROL
    private int PageNumber = 1;

    public TStockDocument()
    {
      this.Init();
    }

    private void Init()
    {
      // The list is loaded once, and every page reads from it.
      this.Articulos.SelectStock();
    }

    protected override bool AllowPrintPage()
    {
      // Becomes false once every article has been printed; with an empty list it is false from the
      // start.
      return this.Index < this.Articulos.Count;
    }

    protected override bool IsLastPage()
    {
      return !this.AllowPrintPage();
    }

    protected override void PrintHeader()
    {
      #region Variables

      // Nuevas variables
      TDocumentText dtext = new TDocumentText(this);
      TDocumentLine dline = new TDocumentLine(this);
      #endregion

      #region Titulo
      dtext.Left = 5;
      dtext.Top = 5;
      dtext.Style = TDocumentTextStyle.Bold;
      dtext.FontSize = 14;
      dtext.Content = "STOCK";
      dtext.Paint();
      #endregion

      #region Fecha
      dtext.Inicializar();
      dtext.Left = 5;
      dtext.Top = 10;
      dtext.Content = TApp.AsLongDateTimeString(DateTime.Now);
      dtext.Paint();
      #endregion

      #region Pagina

      // Shares Top 10 with the date, since Top is not reset here; the right-aligned box 145 + 60
      // ends at 205, level with the rule below.
      dtext.Left = 145;
      dtext.Width = 60;
      dtext.HorizontalAlignment = TDocumentTextHAlignment.Right;
      dtext.Content = "Página " + TEnteroManager.AsEnteroString(this.PageNumber);
      dtext.Paint();
      #endregion

      #region Linea
      dline.X1 = 5;
      dline.Y1 = 15;
      dline.X2 = 205;
      dline.Y2 = 15;
      dline.Paint();
      #endregion

      #region Cabecera de la tabla

      dtext.Inicializar();
      dtext.Style = TDocumentTextStyle.Bold;
      dtext.Top = 17;

      dtext.Left = 5;
      dtext.Width = 20;
      dtext.Content = "CÓDIGO";
      dtext.Paint();

      dtext.Left = 25;
      dtext.Width = 100;
      dtext.Content = "ARTÍCULO";
      dtext.Paint();

      // Right alignment is set once and carries over to the remaining numeric columns.
      dtext.HorizontalAlignment = TDocumentTextHAlignment.Right;
      dtext.Left = 125;
      dtext.Width = 20;
      dtext.Content = "STOCK";
      dtext.Paint();

      dtext.Left = 145;
      dtext.Width = 30;
      dtext.Content = "VALOR COMPRA";
      dtext.Paint();

      dtext.Left = 175;
      dtext.Width = 30;
      dtext.Content = "VALOR VENTA";
      dtext.Paint();
      #endregion

      #region Linea

      dline.X1 = 5;
      dline.Y1 = 23;
      dline.X2 = 205;
      dline.Y2 = 23;
      dline.Paint();
      #endregion

    }

    protected override void PrintBody()
    {
      #region VARIABLES
      float bottom = 285;
      float line_height = 5;

      TDocumentText dtext = new TDocumentText(this);

      // A row is drawn only while articles remain and the row fits. From Top 25 in steps of 5, 25
      // + 5k + 5 < 285 allows k = 0..50, so 51 rows per page, leaving Top at 280.
      System.Func<bool> fpage = () => this.AllowPrintPage() && this.Top + line_height < bottom;
      #endregion

      this.Top = 25;
      while (fpage.Invoke())
      {
        TArticulo item = this.Articulos[this.Index];

        // Runs before each row's left-aligned columns, since alignment is switched to right
        // further down the row.
        dtext.Inicializar();
        dtext.Top = this.Top;

        dtext.Left = 5;
        dtext.Width = 20;

        // CÓDIGO
        dtext.Content = item.Codigo;
        dtext.Paint();

        // DESCRIPCIÓN
        dtext.Left = 25;
        dtext.Width = 100;
        dtext.Content = item.Descripcion;
        dtext.Paint();

        // STOCK
        dtext.HorizontalAlignment = TDocumentTextHAlignment.Right;
        
        dtext.Left = 125;
        dtext.Width = 20;
        dtext.Content = TDecimalManager.AsDecimalString2(item.StockActual);
        dtext.Paint();

        // VALOR COMPRA
        dtext.Left = 145;
        dtext.Width = 30;
        dtext.Content = TMonedaManager.AsMonedaString(item.GetValoracionCompra());
        dtext.Paint();

        // VALOR VENTA
        dtext.Left = 175;
        dtext.Width = 30;
        dtext.Content = TMonedaManager.AsMonedaString(item.GetValoracionVenta());
        dtext.Paint();

        // Both advance together, so a page break leaves Index at the first unprinted article.
        this.Top += line_height;
        ++this.Index;
      }
    }

    protected override void PrintFooter()
    {
      #region Variables

      // Nuevas variables
      TDocumentText dtext = new TDocumentText(this);
      TDocumentLine dline = new TDocumentLine(this);
      #endregion

      #region LINEA
      // The rule goes 1 below the body's Top and the totals 2 below it; after a full page that is
      // 281 and 283.
      ++this.Top;
      dline.X1 = 5;
      dline.Y1 = this.Top;
      dline.X2 = 205;
      dline.Y2 = this.Top;
      dline.Paint();
      this.Top += 2;
      #endregion

      // Totals appear only once the list is exhausted, and they cover the whole list rather than
      // only this page.
      if
      (
        this.IsLastPage()
      )
      {
        decimal valoracion_compra = this.Articulos.GetValoracionCompra();
        decimal valoracion_venta = this.Articulos.GetValoracionVenta();
        // Sale minus purchase, e.g. 1500 − 1000 = 500; it is negative when the purchase value is
        // larger.
        decimal diferencia = valoracion_venta - valoracion_compra;

        #region Valoracion de Compra y Venta
        dtext.Inicializar();
        dtext.Top = this.Top;

        dtext.HorizontalAlignment = TDocumentTextHAlignment.Right;

        dtext.Left = 145;
        dtext.Width = 30;
        dtext.Content = TMonedaManager.AsMonedaString(valoracion_compra);
        dtext.Paint();

        dtext.Left = 175;
        dtext.Width = 30;
        dtext.Content = TMonedaManager.AsMonedaString(valoracion_venta);
        dtext.Paint();
        #endregion

        #region Diferencia
        // The bold difference line sits 5 below the totals, in one box spanning both value columns
        // from 145 to 205.
        this.Top += 5;
        dtext.Style = TDocumentTextStyle.Bold;
        dtext.Top = this.Top;
        dtext.Left = 145;
        dtext.Width = 60;
        dtext.Content = "Diferencia : " + TMonedaManager.AsMonedaString(diferencia);
        dtext.Paint();
        #endregion

      }
    }
  }
}
