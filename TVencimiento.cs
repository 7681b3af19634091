/*
 * Holds one row of table T15: an invoice reference, an order number, a date and an amount. It
 * loads, inserts, updates or deletes that row through TFbReader and TFbCommand on its Database. ID
 * 0 marks a row not yet stored, so Save inserts it, and Insert fills ID from the generator
 * GEN_T15$1 before writing.
 */
using System;

namespace fentaNix
{
  // Tabla referenciada por este tipo de datos: 'VENCIMIENTOS T15'

  internal class TVencimiento
  {
    /// <summary>
    /// Defaults to TApp.DB; TVencimientoList replaces it with its own Database for each row it
    /// loads.
    /// </summary>
    public TFbDataBase Database { get; set; } = TApp.DB;

    public TVencimiento()
    {
      this.Inicializar();
    }

    public TVencimiento(TFbReader reader)
    {
      this.LoadFrom(reader);
    }

    public int ID { get; set; }
    public int FacturaID { get; set; }
    public int Orden { get; set; }
    public DateTime Fecha { get; set; }
    public decimal Importe { get; set; }

      public void Inicializar()
    {
      this.ID = 0;
      this.FacturaID = 0;
      this.Orden = 0;
      this.Fecha= DateTime.MinValue;
      this.Importe = 0;
    }

    public void LoadFrom(TFbReader reader)
    {
      this.ID = reader.GetIntField("T15$1");
      this.FacturaID = reader.GetIntField("T15$2");
      this.Orden = reader.GetIntField("T15$3");
      this.Fecha= reader.GetDateTimeField("T15$4");
      this.Importe = reader.GetDecimalField("T15$5");
    }

    /// <summary>
    /// Takes only the first row. If there is none, every field goes back to its default, with ID 0
    /// and Fecha set to DateTime.MinValue.
    /// </summary>
    private void Read(TFbReader reader)
    {
      if (reader.Read())
      {
        LoadFrom(reader);
        return;
      }
      else
      {
        Inicializar();
        return;
      }
    }

    // Búsquedas en la base de datos:

    // Busca un registro en concreto.

    public void Select(int id)
    {
      using (TFbReader _reader = new TFbReader(this.Database))
      {
        // The joined columns are fetched, but LoadFrom reads only the T15 fields.
        _reader.Text = "SELECT T15.*, T6.* FROM T15 LEFT JOIN FACTURAS ON T15$2 = FACTURAS.ID LEFT JOIN T6 ON FACTURAS.CLIENTE_ID = T6$1 WHERE T15$1 = @ID";
        _reader.Params.Add("@ID", id);
        _reader.Open();
        this.Read(_reader);
      }
    }

    // Funciones para trabajar con la base de datos en uso.

    private void GenID()
    {
      this.ID = ((TAbstractDatabase)this.Database).SelectNextValueFor("GEN_T15$1");
    }

    public void Save()
    {
      if (ID == 0)
      {
        Insert();
      }
      else
      {
        Update();
      }
    }

    /// <summary>
    /// GenID runs only while ID is 0, so a preset ID is written unchanged.
    /// </summary>
    public void Insert()
    {
      if (ID == 0)
      {
        GenID();
      }

      TFbCommand _command = new TFbCommand(this.Database);

      _command.Text = "INSERT INTO T15 ( " +
                      "T15$1, T15$2, T15$3, T15$4, T15$5 " +
                      ") VALUES ( " +
                      "@T15$1, @T15$2, @T15$3, @T15$4, @T15$5 )";

      _command.Params.Add("@T15$1", ID);
      _command.Params.Add("@T15$2", FacturaID);
      _command.Params.Add("@T15$3", Orden);
      _command.Params.Add("@T15$4", Fecha);
      _command.Params.Add("@T15$5", Importe);

      _command.Execute();
    }

    private void Update()
    {
      TFbCommand _command = new TFbCommand(this.Database);

      // T15$2 is not in the SET list, so changing FacturaID and saving leaves the stored invoice
      // link as it was.
      _command.Text = "UPDATE T15 SET " +
                      "T15$3 = @T15$3, T15$4 = @T15$4, T15$5 = @T15$5 " +
                      "WHERE T15$1 = @T15$1";

      _command.Params.Add("@T15$1", ID);
      _command.Params.Add("@T15$3", Orden);
      _command.Params.Add("@T15$4", Fecha);
      _command.Params.Add("@T15$5", Importe);

      _command.Execute();
    }

    public void Delete()
    {
      TFbCommand _command = new TFbCommand(this.Database);

      _command.Text = "DELETE FROM T15 WHERE T15$1 = @T15$1";

      _command.Params.Add("@T15$1", ID);

      _command.Execute();
    }
  }
}
