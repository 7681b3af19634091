/*
 * Fills the list with TVencimiento rows from T15: either all of them, ordered by date and then
 * invoice, or those of one invoice, ordered by Orden.
 */
namespace fentaNix
{
  partial class TVencimientoList
  {
    /// <summary>
    /// Appends without clearing, which is why both SelectAll methods call Clear first. Each new row
    /// is given the list's Database.
    /// </summary>
    public void LoadFrom(TFbReader reader)
    {
      while (reader.Read())
      {
        TVencimiento row= new TVencimiento();

        row.Database= this.Database;
        row.LoadFrom(reader);

        this.Add(row);
      }
    }

    public void SelectAll() // Por fecha y factura.
    {
      Clear();

      using (TFbReader reader= new TFbReader(this.Database))
      {
        reader.Text= "SELECT T15.*, T32.*, T6.* FROM T15 " +
                     "LEFT JOIN T32 ON T15$2 = T32$1 " +
                     "LEFT JOIN T6 ON T32$7 = T6$1 " +
                     "ORDER BY T15$4, T15$2 ";
        reader.Open();
        this.LoadFrom(reader);
      }
    }

    public void SelectAll(int id_factura)
    {
      Clear();

      using (TFbReader reader = new TFbReader(this.Database))
      {
        // Orders by T15$3, the field loaded into Orden.
        reader.Text = "SELECT * FROM T15 WHERE T15$2 = @T15$2 ORDER BY T15$3";
        reader.Params.Add("@T15$2", id_factura);
        reader.Open();
        this.LoadFrom(reader);
      }
    }
  }
}
