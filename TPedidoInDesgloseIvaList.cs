/*
 * Loads all PEDIN3 rows of one order, sorted by IvaID, into a list of TPedidoInDesgloseIva.
 */
using System;
using System.Collections.Generic;

namespace fentaNix
{
  internal class TPedidoInDesgloseIvaList : List<TPedidoInDesgloseIva>
  {
    #region Constructors

    public TPedidoInDesgloseIvaList()
      : base()
    {
    }

    /// <summary>
    /// The id is the PEDIDOID to match, not a PEDIN3 ID.
    /// </summary>
    public TPedidoInDesgloseIvaList(Int32 id)
      : base()
    {
      Select(id);
    }

    #endregion Constructors

    #region Methods

    /// <summary>
    /// Appends without clearing. Each element is built from the row the loop has just read.
    /// </summary>
    public void LoadFrom(TFbReader reader)
    {
      while (reader.Read())
      {
        Add(new TPedidoInDesgloseIva(reader));
      }
    }

    public void Select(Int32 id)
    {
      // Cleared first so that repeated Select calls replace the contents instead of adding to
      // them. An order with no rows leaves the list empty.
      Clear();

      using (TFbReader reader = new TFbReader(TApp.DB))
      {
        reader.Text =
          "SELECT PEDIN3.ID AS PEDIN3_ID, PEDIN3.PEDIDOID AS PEDIN3_PEDIDOID, PEDIN3.IVAID AS PEDIN3_IVAID, PEDIN3.IVAPORCENTAJE AS PEDIN3_IVAPORCENTAJE, PEDIN3.REQPORCENTAJE AS PEDIN3_REQPORCENTAJE, PEDIN3.BASEIMPONIBLE AS PEDIN3_BASEIMPONIBLE, PEDIN3.IVAIMPORTE AS PEDIN3_IVAIMPORTE, PEDIN3.REQIMPORTE AS PEDIN3_REQIMPORTE, PEDIN3.IMPORTETOTAL AS PEDIN3_IMPORTETOTAL " +
          "FROM PEDIN3 " +
          "WHERE PEDIDOID = @PEDIDOID " +
          "ORDER BY IVAID";

        reader.Params.Add("@PEDIDOID", id);
        reader.Open();

        LoadFrom(reader);
      }
    }

    #endregion Methods
  }
}
