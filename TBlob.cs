/*
 * Maps one row of table T4 to an object, with T4$1 as the integer key and T4$2 as the binary data.
 * Select loads a row, Save inserts or updates it, and Delete removes it. All statements run
 * against TApp.DB, and ID 0 marks an object that has no stored row.
 */
namespace fentaNix
{
  class TBlob
  {
    public TBlob()
    {
      Inicializar();
    }

    public TBlob(int id)
    {
      // If no row matches, Read resets the object, so ID ends as 0 and a later Save inserts a new
      // row.
      Select(id);
    }

    public int ID { get; set; }

    public byte[] Data { get; set; }

    public void Inicializar()
    {
      ID = 0;
      Data = null;
    }

    public void LoadFrom(TFbReader reader)
    {
      ID = reader.GetIntField("T4$1");
      Data = reader.GetByteArrayField("T4$2");
    }

    private void Read(TFbReader reader)
    {
      // Only the first row is loaded; when there is no row, the object goes back to ID 0 with null
      // Data.
      if (reader.Read())
        LoadFrom(reader);
      else
        Inicializar();
    }

    public void Select(int id)
    {
      using (TFbReader reader = new TFbReader(TApp.DB))
      {
        reader.Text = "SELECT * FROM T4 WHERE T4$1 = @T4$1";
        reader.Params.Add("@T4$1", id);

        reader.Open();

        Read(reader);
      }
    }

    private void GenID()
    {
      ID = TApp.DB.SelectNextValueFor("GEN_T4$1");
    }

    public void Save()
    {
      // ID 0 means the object is not yet stored, so Insert runs; any other value updates the row
      // with that key.
      if (ID == 0)
        Insert();
      else
        Update();
    }

    public void Insert()
    {
      // The key comes from the database generator before the insert runs, so ID is already set
      // even if Execute then fails.
      GenID();

      TFbCommand command = new TFbCommand(TApp.DB);
      command.Text = "INSERT INTO T4 ( T4$1, T4$2 ) VALUES ( @T4$1, @T4$2 )";
      command.Params.Add("@T4$1", ID);
      command.Params.Add("@T4$2", Data);
      command.Execute();
    }

    public void Update()
    {
      TFbCommand command = new TFbCommand(TApp.DB);
      command.Text = "UPDATE T4 SET T4$2  = @T4$2 WHERE T4$1 = @T4$1";
      command.Params.Add("@T4$1", ID);
      command.Params.Add("@T4$2", Data);
      command.Execute();
    }

    public void Delete()
    {
      TFbCommand command = new TFbCommand(TApp.DB);
      command.Text = "DELETE FROM T4 WHERE T4$1 = @T4$1";
      command.Params.Add("@T4$1", ID);
      command.Execute();
    }
  }
}
