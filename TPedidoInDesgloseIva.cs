/*
 * Maps one row of table PEDIN3, which holds the base, percentages and amounts stored for one
 * PedidoID and IvaID pair. It reads, inserts, updates and deletes that row through TFbReader and
 * TFbCommand on TApp.DB. Every read path ends in LoadFrom, which expects the PEDIN3_-prefixed
 * column aliases produced by FIELDS and the SELECT statements, so any query that feeds it must use
 * the same aliases. A failed lookup resets every field to zero, ID included. A new row needs GenID
 * before Insert, because Insert writes ID as it stands.
 */
using System;

namespace fentaNix
{
  internal class TPedidoInDesgloseIva
  {
    #region Constantes

    /// <summary>
    /// Column list carrying the aliases that LoadFrom reads. The aliases here and in LoadFrom must
    /// stay in step.
    /// </summary>
    public const string FIELDS = "" +
      "PEDIN3.ID AS PEDIN3_ID, PEDIN3.PEDIDOID AS PEDIN3_PEDIDOID, PEDIN3.IVAID AS PEDIN3_IVAID, PEDIN3.IVAPORCENTAJE AS PEDIN3_IVAPORCENTAJE, PEDIN3.REQPORCENTAJE AS PEDIN3_REQPORCENTAJE, PEDIN3.BASEIMPONIBLE AS PEDIN3_BASEIMPONIBLE, PEDIN3.IVAIMPORTE AS PEDIN3_IVAIMPORTE, PEDIN3.REQIMPORTE AS PEDIN3_REQIMPORTE, PEDIN3.IMPORTETOTAL AS PEDIN3_IMPORTETOTAL";

    #endregion Constantes

    #region Constructors

    public TPedidoInDesgloseIva()
    {
      Inicializar();
    }

    /// <summary>
    /// Reads the reader's current row, so the caller must already have advanced it with Read.
    /// </summary>
    public TPedidoInDesgloseIva(TFbReader reader)
    {
      LoadFrom(reader);
    }

    public TPedidoInDesgloseIva(Int32 id)
    {
      Select(id);
    }

    public TPedidoInDesgloseIva(Int32 pedido_id, Int32 iva_id)
    {
      Select(pedido_id, iva_id);
    }

    #endregion Constructors

    #region Properties

    /// <summary>
    /// Private setter: only Inicializar, LoadFrom, GenID and the Select paths change it.
    /// </summary>
    public Int32 ID { get; private set; }

    public Int32 PedidoID { get; set; }

    public Int32 IvaID { get; set; }

    public Decimal PorcentajeIva { get; set; }

    public Decimal PorcentajeRecargo { get; set; }

    public Decimal BaseImponible { get; set; }

    public Decimal ImporteIva { get; set; }

    public Decimal ImporteRecargo { get; set; }

    public Decimal ImporteTotal { get; set; }

    #endregion Properties

    #region Methods

    /// <summary>
    /// Resets every property to zero, ID included, so the object counts as not loaded.
    /// </summary>
    public void Inicializar()
    {
      ID = 0;
      PedidoID = 0;
      IvaID = 0;
      PorcentajeIva = Decimal.Zero;
      PorcentajeRecargo = Decimal.Zero;
      BaseImponible = Decimal.Zero;
      ImporteIva = Decimal.Zero;
      ImporteRecargo = Decimal.Zero;
      ImporteTotal = Decimal.Zero;
    }

    public void LoadFrom(TFbReader reader)
    {
      ID = reader.GetIntField("PEDIN3_ID");
      PedidoID = reader.GetIntField("PEDIN3_PEDIDOID");
      IvaID = reader.GetIntField("PEDIN3_IVAID");
      PorcentajeIva = reader.GetDecimalField("PEDIN3_IVAPORCENTAJE");
      PorcentajeRecargo = reader.GetDecimalField("PEDIN3_REQPORCENTAJE");
      BaseImponible = reader.GetDecimalField("PEDIN3_BASEIMPONIBLE");
      ImporteIva = reader.GetDecimalField("PEDIN3_IVAIMPORTE");
      ImporteRecargo = reader.GetDecimalField("PEDIN3_REQIMPORTE");
      ImporteTotal = reader.GetDecimalField("PEDIN3_IMPORTETOTAL");
    }

    /// <summary>
    /// Takes only the first row returned. With no row, every field goes back to zero, so ID = 0
    /// after Select means the row was not found.
    /// </summary>
    private void Read(TFbReader reader)
    {
      if (reader.Read()) LoadFrom(reader);
      else Inicializar();
    }

    public void Select(Int32 id)
    {
      using (TFbReader reader = new TFbReader(TApp.DB))
      {
        reader.Text =
          "SELECT PEDIN3.ID AS PEDIN3_ID, PEDIN3.PEDIDOID AS PEDIN3_PEDIDOID, PEDIN3.IVAID AS PEDIN3_IVAID, PEDIN3.IVAPORCENTAJE AS PEDIN3_IVAPORCENTAJE, PEDIN3.REQPORCENTAJE AS PEDIN3_REQPORCENTAJE, PEDIN3.BASEIMPONIBLE AS PEDIN3_BASEIMPONIBLE, PEDIN3.IVAIMPORTE AS PEDIN3_IVAIMPORTE, PEDIN3.REQIMPORTE AS PEDIN3_REQIMPORTE, PEDIN3.IMPORTETOTAL AS PEDIN3_IMPORTETOTAL " +
          "FROM PEDIN3 " +
          "WHERE ID = @ID";

        reader.Params.Add("@ID", id);
        reader.Open();

        Read(reader);
      }
    }

    /// <summary>
    /// If several rows share the same pair, only the first one the database returns is loaded.
    /// </summary>
    public void Select(Int32 pedido_id, Int32 iva_id)
    {
      using (TFbReader reader = new TFbReader(TApp.DB))
      {
        reader.Text =
          "SELECT PEDIN3.ID AS PEDIN3_ID, PEDIN3.PEDIDOID AS PEDIN3_PEDIDOID, PEDIN3.IVAID AS PEDIN3_IVAID, PEDIN3.IVAPORCENTAJE AS PEDIN3_IVAPORCENTAJE, PEDIN3.REQPORCENTAJE AS PEDIN3_REQPORCENTAJE, PEDIN3.BASEIMPONIBLE AS PEDIN3_BASEIMPONIBLE, PEDIN3.IVAIMPORTE AS PEDIN3_IVAIMPORTE, PEDIN3.REQIMPORTE AS PEDIN3_REQIMPORTE, PEDIN3.IMPORTETOTAL AS PEDIN3_IMPORTETOTAL " +
          "FROM PEDIN3 " +
          "WHERE PEDIDOID = @PEDIDOID AND IVAID = @IVAID";

        reader.Params.Add("@PEDIDOID", pedido_id);
        reader.Params.Add("@IVAID", iva_id);
        reader.Open();

        Read(reader);
      }
    }

    /// <summary>
    /// Takes the next value of sequence GEN_PEDIN3_ID. Without this call, Insert writes the current
    /// ID, which is 0 for a new object.
    /// </summary>
    public void GenID()
    {
      ID = TApp.DB.SelectNextValueFor("GEN_PEDIN3_ID");
    }

    public void Insert()
    {
      TFbCommand command = new TFbCommand(TApp.DB);
      command.Text =
        "INSERT INTO PEDIN3 " +
        "( ID, PEDIDOID, IVAID, IVAPORCENTAJE, REQPORCENTAJE, BASEIMPONIBLE, IVAIMPORTE, REQIMPORTE, IMPORTETOTAL ) " +
        "VALUES " +
        "( @ID, @PEDIDOID, @IVAID, @IVAPORCENTAJE, @REQPORCENTAJE, @BASEIMPONIBLE, @IVAIMPORTE, @REQIMPORTE, @IMPORTETOTAL )";

      command.Params.Add("@ID", ID);
      command.Params.Add("@PEDIDOID", PedidoID);
      command.Params.Add("@IVAID", IvaID);
      command.Params.Add("@IVAPORCENTAJE", PorcentajeIva);
      command.Params.Add("@REQPORCENTAJE", PorcentajeRecargo);
      command.Params.Add("@BASEIMPONIBLE", BaseImponible);
      command.Params.Add("@IVAIMPORTE", ImporteIva);
      command.Params.Add("@REQIMPORTE", ImporteRecargo);
      command.Params.Add("@IMPORTETOTAL", ImporteTotal);

      command.Execute();
    }

    /// <summary>
    /// Keyed on ID. PedidoID and IvaID are not written, so changes to them are not saved.
    /// </summary>
    public void Update()
    {
      TFbCommand command = new TFbCommand(TApp.DB);
      command.Text =
        "UPDATE PEDIN3 SET " +
        "IVAPORCENTAJE = @IVAPORCENTAJE, REQPORCENTAJE = @REQPORCENTAJE, BASEIMPONIBLE = @BASEIMPONIBLE, IVAIMPORTE = @IVAIMPORTE, REQIMPORTE = @REQIMPORTE, IMPORTETOTAL = @IMPORTETOTAL " +
        "WHERE ID = @ID";

      command.Params.Add("@ID", ID);
      command.Params.Add("@IVAPORCENTAJE", PorcentajeIva);
      command.Params.Add("@REQPORCENTAJE", PorcentajeRecargo);
      command.Params.Add("@BASEIMPONIBLE", BaseImponible);
      command.Params.Add("@IVAIMPORTE", ImporteIva);
      command.Params.Add("@REQIMPORTE", ImporteRecargo);
      command.Params.Add("@IMPORTETOTAL", ImporteTotal);

      command.Execute();
    }

    public void Delete()
    {
      TFbCommand command = new TFbCommand(TApp.DB);
      command.Text = "DELETE FROM PEDIN3 WHERE ID = @ID";

      command.Params.Add("@ID", ID);

      command.Execute();
    }

    /// <summary>
    /// Empty when PorcentajeIva is zero, even if ImporteIva is not. Otherwise it is the formatted
    /// percentage, " = " and the formatted amount.
    /// </summary>
    public String GetIVAString()
    {
      String result = "";

      if (PorcentajeIva != Decimal.Zero)
      {
        result = TPorcentajeManager.AsPorcentajeString(PorcentajeIva) + " = " + TMonedaManager.AsMonedaString(ImporteIva);
      }

      return result;
    }

    /// <summary>
    /// Same rule for the recargo pair: a zero PorcentajeRecargo gives an empty string.
    /// </summary>
    public String GetRecargoString()
    {
      String result = "";

      if (PorcentajeRecargo != Decimal.Zero)
      {
        result = TPorcentajeManager.AsPorcentajeString(PorcentajeRecargo) + " = " + TMonedaManager.AsMonedaString(ImporteRecargo);
      }

      return result;
    }

    #endregion Methods
  }
}
