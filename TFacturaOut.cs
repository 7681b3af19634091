/*
 * Holds an outgoing invoice as a header (Cabecera) and a list of lines (Lineas), which share the
 * invoice's database. Setting ID either resets both parts for a new invoice or loads both for that
 * id. Update first recalculates and saves each line, then rebuilds the header amounts from the
 * lines. The header then calculates and updates itself.
 */
using System;
using System.Linq;

namespace fentaNix
{
  internal class TFacturaOut
  {
    #region Attributes

    private const Int32 LINETIPE_ESTANDARD = 1;
    private const Int32 LINETIPE_SUPLIDO = 3;

    private TFbDataBase _Database;
    private Int32 _ID;

    #endregion

    #region Properties

    public TFacturaOutCabecera Cabecera { get; private set; }
    public TFacturaOutLineaList Lineas { get; private set; }

    #endregion

    #region Constructors

    public TFacturaOut()
    {
      Cabecera    = new TFacturaOutCabecera();
      Lineas      = new TFacturaOutLineaList();
      // Assigned through the property, not the field, so the header and lines get the same
      // database. It must come after both are created, because the setter writes to them.
      Database    = TApp.DB;
    }

    public TFacturaOut(Int32 id) : this()
    {
      // Chaining to the parameterless constructor makes sure Cabecera, Lineas and Database exist
      // before the ID setter loads data.
      ID = id;
    }

    #endregion
   
    #region Properties for attributes

    public TFbDataBase Database
    {
      get
      {
        return _Database;
      }
      set
      {
        this._Database = value;
        Cabecera.Database = value;
        Lineas.Database = value;
      }
    }

    public Int32 ID
    {
      get { return _ID; }
      set
      {
        this._ID = value;
        // Zero means a new invoice: the header is reset and the lines are cleared instead of being
        // selected from the database.
        if (ID == 0)
        {
          Cabecera.Init();
          Lineas.Clear();
        }
        else
        {
          Cabecera.Select(value);
          Lineas.Select(value);
        }
      }
    }

    #endregion

    #region Database Update

    public void Update()
    {
      // Lines go first because the header totals are summed from line amounts that UpdateLineas
      // recalculates.
      UpdateLineas();
      UpdateCabecera();
    }
    public void UpdateCabecera()
    {
      // Every total starts at zero, so calling this more than once rebuilds the sums instead of
      // adding to them.
      Cabecera.ImporteInicial   = Decimal.Zero;
      Cabecera.ImporteDescuento1= Decimal.Zero;
      Cabecera.ImporteDescuento2= Decimal.Zero;
      Cabecera.BaseImponible    = Decimal.Zero;
      Cabecera.ImporteImpuesto  = Decimal.Zero;
      Cabecera.ImporteRecargo   = Decimal.Zero;
      Cabecera.ImporteTotal     = Decimal.Zero;
      Cabecera.ImporteSuplidos  = Decimal.Zero;

      foreach (TFacturaOutLinea linea in Lineas)
      {
        switch (linea.Tipo)
        {
          // Standard lines feed every header amount. Suplido lines add only their total to
          // ImporteSuplidos. Any other type is skipped. Example: a standard line totalling 121
          // plus a suplido of 50 gives ImporteTotal 121 and ImporteSuplidos 50.
          case LINETIPE_ESTANDARD:
            Cabecera.ImporteInicial    += linea.ImporteInicial;
            Cabecera.ImporteDescuento1 += linea.ImporteDescuento1;
            Cabecera.ImporteDescuento2 += linea.ImporteDescuento2;
            Cabecera.BaseImponible     += linea.BaseImponible;
            Cabecera.ImporteImpuesto   += linea.ImporteImpuesto;
            Cabecera.ImporteRecargo    += linea.ImporteRecargo;
            Cabecera.ImporteTotal      += linea.ImporteTotal;
            break;
          case LINETIPE_SUPLIDO:
            Cabecera.ImporteSuplidos   += linea.ImporteTotal;
            break;
        }
      }
      // Runs only after the sums are complete, since it works from the accumulated header amounts.
      Cabecera.Calculate();
      Cabecera.UpdateValoracion();
    }

    public void UpdateLineas()
    {
      foreach (TFacturaOutLinea linea in Lineas)
      {
        // The header's discount percentage replaces each line's first discount before the line
        // recalculates, so a value set on a line itself is overwritten.
        linea.PorcentajeDescuento1 = Cabecera.PorcentajeDescuento;
        linea.Calculate();
        linea.Update();
      }
    }

    #endregion
  }
}
