/*
 * Draws Cabecera and its Lineas onto successive pages of the PDF document held by the base class.
 * Paint asks for a new page while unprinted lines remain. On each page it draws the fixed header,
 * then a block of detail rows, then the footer. The private Index is the cursor all of these
 * share: PrintDetalles advances it once per row slot, and AllowPrintPage and IsLastPage compare it
 * with Lineas.Count, so the footer totals appear only on the page where the lines run out. Index
 * is never reset, so a second Paint on the same instance adds no pages.
 */
using System;
using System.Linq;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace fentaNix
{
  internal class TPDFHojaCaja : TPDFReport
  {
    /// <summary>
    /// Position of the next line to print. It also counts the empty row slots past the end, so
    /// after the last page it can exceed Lineas.Count.
    /// </summary>
    private int Index;

    /// <summary>
    /// Vertical bounds of the detail block. Each row takes 7 units, so rows start at 41, 48, … 265,
    /// which gives 33 rows per page.
    /// </summary>
    private int DetallesTop = 41;
    private int DetallesBottom = 268;

    public TPDFHojaCaja(PdfDocument document)
      : base(document)
    {
      // Both must be assigned before Paint, because Lineas.Count and Cabecera's fields are read
      // without null checks.
      Cabecera = null;
      Lineas = null;
    }

    public THojaCaja Cabecera { get; set; }

    public THojaCajaLineaList Lineas { get; set; }

    public void Paint()
    {
      // An empty Lineas produces no page at all, not even the header.
      while (AllowPrintPage())
      {
        XGraphics g = GetNewPage();

        PrintCabecera(g);
        PrintDetalles(g);
        PrintPie(g);
      }
    }

    private bool AllowPrintPage()
    {
      return (Index < Lineas.Count);
    }

    private bool IsLastPage()
    {
      return Index >= Lineas.Count;
    }

    #region Print

    private void PrintCabecera(XGraphics g)
    {
      new TPDFText(g)
      {
        Left = 10,
        Top = 10,
        FontSize = 12,
        FontStyle = XFontStyleEx.Bold,
        Text = "HOJA DE CAJA"
      }.Print();

      new TPDFText(g)
      {
        Left = 10,
        Top = 15,
        FontSize = 12,
        FontStyle = XFontStyleEx.Bold,
        Text = Cabecera.Fecha.ToLongDateString()
      }.Print();

      Decimal saldo_inicial = Cabecera.SaldoInicial;

      new TPDFText(g)
      {
        Left = 140,
        Top = 25,
        Width = 60,
        FontSize = 12,
        FontStyle = XFontStyleEx.Bold,
        Alignment = XStringAlignment.Far,
        Text = (saldo_inicial == Decimal.Zero) ? "No hay saldo inicial" : "Saldo inicial : " + TMonedaManager.AsMonedaString(saldo_inicial)
      }.Print();

      new TPDFLine(g)
      {
        Left = 10,
        Top = 31,
        Width = 190
      }.Print();

      // The column headings use the same Left/Width spans as the detail and footer cells: 10–110,
      // 110–140, 140–170 and 170–200.
      new TPDFText(g)
      {
        Left = 10,
        Top = 33,
        Width = 100,
        FontStyle = XFontStyleEx.Bold,
        Text = "CONCEPTO"
      }.Print();

      new TPDFText(g)
      {
        Left = 110,
        Top = 33,
        Width = 30,
        FontStyle = XFontStyleEx.Bold,
        Alignment = XStringAlignment.Far,
        Text = "ENTRADAS"
      }.Print();

      new TPDFText(g)
      {
        Left = 140,
        Top = 33,
        Width = 30,
        FontStyle = XFontStyleEx.Bold,
        Alignment = XStringAlignment.Far,
        Text = "SALIDAS"
      }.Print();

      new TPDFText(g)
      {
        Left = 170,
        Top = 33,
        Width = 30,
        FontStyle = XFontStyleEx.Bold,
        Alignment = XStringAlignment.Far,
        Text = "SALDO"
      }.Print();

      new TPDFLine(g)
      {
        Left = 10,
        Top = 39,
        Width = 190
      }.Print();
    }

    private void PrintDetalles(XGraphics g)
    {
      Int32 line_top = DetallesTop;

      Func<Boolean> LineVisible = () =>
      {
        return (line_top < DetallesBottom);
      };

      // Each pass fills one row slot. Once the lines run out, the remaining slots still get their
      // dotted separator, so the grid on the last page reaches the bottom.
      while (LineVisible())
      {
        if (AllowPrintPage())
        {
          THojaCajaLinea linea = Lineas[Index];

          new TPDFText(g)
          {
            Left = 10,
            Top = line_top,
            Width = 100,
            Text = linea.Concepto
          }.Print();

          new TPDFText(g)
          {
            Left = 110,
            Top = line_top,
            Width = 30,
            Alignment = XStringAlignment.Far,
            Text = TMonedaManager.AsMonedaString(linea.Entradas)
          }.Print();

          new TPDFText(g)
          {
            Left = 140,
            Top = line_top,
            Width = 30,
            Alignment = XStringAlignment.Far,
            Text = TMonedaManager.AsMonedaString(linea.Salidas)
          }.Print();

          new TPDFText(g)
          {
            Left = 170,
            Top = line_top,
            Width = 30,
            Alignment = XStringAlignment.Far,
            Text = TMonedaManager.AsMonedaString(linea.Saldo)
          }.Print();
        }

        line_top += 5;

        new TPDFLine(g)
        {
          Left = 10,
          Top = line_top,
          Width = 190,
          Dotted = true,
          LineColor = System.Drawing.Color.Silver
        }.Print();

        line_top += 2;

        // Incremented even for empty slots. This pushes Index to or past Lineas.Count, which makes
        // IsLastPage true so the footer is printed.
        Index++;
      }
    }

    private void PrintPie(XGraphics g)
    {
      Int32 line_top = DetallesBottom + 2;

      // The totals come from Cabecera rather than being summed from Lineas, and pages before the
      // last one get no footer.
      if (IsLastPage())
      {
        new TPDFLine(g)
        {
          Left = 10,
          Top = line_top,
          Width = 190
        }.Print();

        line_top += 2;

        new TPDFText(g)
        {
          Left = 110,
          Top = line_top,
          Width = 30,
          FontStyle = XFontStyleEx.Bold,
          Alignment = XStringAlignment.Far,
          Text = TMonedaManager.AsMonedaString(Cabecera.TotalEntradas)
        }.Print();

        new TPDFText(g)
        {
          Left = 140,
          Top = line_top,
          Width = 30,
          FontStyle = XFontStyleEx.Bold,
          Alignment = XStringAlignment.Far,
          Text = TMonedaManager.AsMonedaString(Cabecera.TotalSalidas)
        }.Print();

        new TPDFText(g)
        {
          Left = 170,
          Top = line_top,
          Width = 30,
          FontStyle = XFontStyleEx.Bold,
          Alignment = XStringAlignment.Far,
          Text = TMonedaManager.AsMonedaString(Cabecera.SaldoFinal)
        }.Print();
      }
    }

    #endregion Print
  }
}
