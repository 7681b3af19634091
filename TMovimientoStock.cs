/*
 * Holds one stock movement line read from a TFbReader row, either an entry (type 1) or an exit
 * (type 2). MOV_TIPO chooses which column family fills the header fields, the line fields and the
 * TValoracionLinea amounts. Any other type resets everything to defaults. Properties have private
 * setters and change only through Inicializar and LoadFrom, so an instance changes only when it is
 * reset or reloaded.
 */
namespace fentaNix
{
  using System;

  class TMovimientoStock
  {
    /// <summary>
    /// Valoracion must exist before Inicializar runs, because Inicializar calls
    /// Valoracion.Inicializar and would otherwise hit a null reference.
    /// </summary>
    public TMovimientoStock()
    {
      Valoracion = new TValoracionLinea();

      Inicializar();
    }
    /// <summary>
    /// Chains to the parameterless constructor so Valoracion exists and every field holds its
    /// default before LoadFrom reads the current row. The reader is not advanced here.
    /// </summary>
    public TMovimientoStock(TFbReader reader)
      : this()
    {
      LoadFrom(reader);
    }

    /// <summary>
    /// Tipo is 1 for an entry, 2 for an exit, and -1 when the movement is empty or its type is not
    /// recognised.
    /// </summary>
    public int Tipo { get; private set; }
    public int CabeceraID { get; private set; }
    public DateTime Fecha { get; private set; }
    /// <summary>
    /// Numero is a string for both types: entries read it as text, while exits format an integer
    /// column through TEnteroManager.
    /// </summary>
    public string Numero { get; private set; }
    public string Empresa { get; private set; }
    public int ID { get; private set; }
    public int AlbaranID { get; private set; }
    public int ArticuloID { get; private set; }
    public int IvaID { get; private set; }
    public int Posicion { get; private set; }
    public string Codigo { get; private set; }
    public string Descripcion { get; private set; }
    public TValoracionLinea Valoracion { get; private set; }

    /// <summary>
    /// Resets to an empty movement: Tipo -1, ids and position 0, texts empty and Fecha
    /// DateTime.MinValue. The same Valoracion instance is kept and cleared.
    /// </summary>
    public void Inicializar()
    {
      Tipo = -1;
      CabeceraID = 0;
      Fecha = DateTime.MinValue;
      Numero = "";
      Empresa = "";
      ID = 0;
      AlbaranID = 0;
      ArticuloID = 0;
      IvaID = 0;
      Posicion = 0;
      Codigo = "";
      Descripcion = "";
      Valoracion.Inicializar();
    }
    public void LoadFrom(TFbReader reader)
    {
      // Reads the row the reader currently points at, so the caller must already have advanced the
      // reader.
      Tipo = reader.GetIntField("MOV_TIPO");

      switch (Tipo)
      {
        // Entry lines take their header fields from ALBIN1 columns, with ALBIN1_PROVEEDORNOMBRE as
        // Empresa, and their line data and amounts from ALBIN2 columns.
        case 1: //Entrada.
          CabeceraID = reader.GetIntField("ALBIN1_ID");
          Fecha = reader.GetDateTimeField("ALBIN1_FECHA");
          Numero = reader.GetStringField("ALBIN1_NUMERO");
          Empresa = reader.GetStringField("ALBIN1_PROVEEDORNOMBRE");
          ID = reader.GetIntField("ALBIN2_ID");
          AlbaranID = reader.GetIntField("ALBIN2_ALBARANID");
          ArticuloID = reader.GetIntField("ALBIN2_ARTICULOID");
          IvaID = reader.GetIntField("ALBIN2_IVAID");
          Posicion = reader.GetIntField("ALBIN2_POSICION");
          Codigo = reader.GetStringField("ALBIN2_CODIGO");
          Descripcion = reader.GetStringField("ALBIN2_DESCRIPCION");
          Valoracion.Cantidad = reader.GetDecimalField("ALBIN2_CANTIDAD");
          Valoracion.Precio = reader.GetDecimalField("ALBIN2_PRECIO");
          Valoracion.PorcentajeDescuento = reader.GetDecimalField("ALBIN2_DTOPORCENTAJE");
          Valoracion.PorcentajeIva = reader.GetDecimalField("ALBIN2_IVAPORCENTAJE");
          Valoracion.PorcentajeRecargo = reader.GetDecimalField("ALBIN2_REQPORCENTAJE");
          // Amounts come in two parallel sets, suffixes 1 and 2. They are copied as stored, with
          // nothing recomputed.
          Valoracion.ImporteDescuento1 = reader.GetDecimalField("ALBIN2_DTOIMPORTE1");
          Valoracion.BaseImponible1 = reader.GetDecimalField("ALBIN2_BASEIMPONIBLE1");
          Valoracion.ImporteIva1 = reader.GetDecimalField("ALBIN2_IVAIMPORTE1");
          Valoracion.ImporteRecargo1 = reader.GetDecimalField("ALBIN2_REQIMPORTE1");
          Valoracion.ImporteTotal1 = reader.GetDecimalField("ALBIN2_IMPORTETOTAL1");
          Valoracion.ImporteDescuento2 = reader.GetDecimalField("ALBIN2_DTOIMPORTE2");
          Valoracion.BaseImponible2 = reader.GetDecimalField("ALBIN2_BASEIMPONIBLE2");
          Valoracion.ImporteIva2 = reader.GetDecimalField("ALBIN2_IVAIMPORTE2");
          Valoracion.ImporteRecargo2 = reader.GetDecimalField("ALBIN2_REQIMPORTE2");
          Valoracion.ImporteTotal2 = reader.GetDecimalField("ALBIN2_IMPORTETOTAL2");
          break;
        case 2: //Salida.
          // Exit lines mirror the entry mapping over ALBOUT1 and ALBOUT2 columns, with
          // ALBOUT1_CLINOMBRE as Empresa.
          CabeceraID = reader.GetIntField("ALBOUT1_ID");
          Fecha = reader.GetDateTimeField("ALBOUT1_FECHA");
          Numero = TEnteroManager.AsEnteroString(reader.GetIntField("ALBOUT1_NUMERO"));
          Empresa = reader.GetStringField("ALBOUT1_CLINOMBRE");
          ID = reader.GetIntField("ALBOUT2_ID");
          AlbaranID = reader.GetIntField("ALBOUT2_ALBARANID");
          ArticuloID = reader.GetIntField("ALBOUT2_ARTICULOID");
          IvaID = reader.GetIntField("ALBOUT2_IVAID");
          Posicion = reader.GetIntField("ALBOUT2_POSICION");
          Codigo = reader.GetStringField("ALBOUT2_CODIGO");
          Descripcion = reader.GetStringField("ALBOUT2_DESCRIPCION");
          Valoracion.Cantidad = reader.GetDecimalField("ALBOUT2_CANTIDAD");
          Valoracion.Precio = reader.GetDecimalField("ALBOUT2_PRECIO");
          Valoracion.PorcentajeDescuento = reader.GetDecimalField("ALBOUT2_DTOPORCENTAJE");
          Valoracion.PorcentajeIva = reader.GetDecimalField("ALBOUT2_IVAPORCENTAJE");
          Valoracion.PorcentajeRecargo = reader.GetDecimalField("ALBOUT2_REQPORCENTAJE");
          Valoracion.ImporteDescuento1 = reader.GetDecimalField("ALBOUT2_DTOIMPORTE1");
          Valoracion.BaseImponible1 = reader.GetDecimalField("ALBOUT2_BASEIMPONIBLE1");
          Valoracion.ImporteIva1 = reader.GetDecimalField("ALBOUT2_IVAIMPORTE1");
          Valoracion.ImporteRecargo1 = reader.GetDecimalField("ALBOUT2_REQIMPORTE1");
          Valoracion.ImporteTotal1 = reader.GetDecimalField("ALBOUT2_IMPORTETOTAL1");
          Valoracion.ImporteDescuento2 = reader.GetDecimalField("ALBOUT2_DTOIMPORTE2");
          Valoracion.BaseImponible2 = reader.GetDecimalField("ALBOUT2_BASEIMPONIBLE2");
          Valoracion.ImporteIva2 = reader.GetDecimalField("ALBOUT2_IVAIMPORTE2");
          Valoracion.ImporteRecargo2 = reader.GetDecimalField("ALBOUT2_REQIMPORTE2");
          Valoracion.ImporteTotal2 = reader.GetDecimalField("ALBOUT2_IMPORTETOTAL2");
          break;
        // For any other type, such as MOV_TIPO 3, Inicializar sets Tipo back to -1 and clears
        // every field, so an unknown row looks like an empty movement.
        default:
          Inicializar();
          break;
      }
    }
    /// <summary>
    /// Advances the reader one row and loads it. When no row is left, it resets to the empty
    /// movement, so values from an earlier row do not remain.
    /// </summary>
    private void Read(TFbReader reader)
    {
      if (reader.Read())
      {
        LoadFrom(reader);
      }
      else
      {
        Inicializar();
      }
    }
  }
}
