/*
 * Holds one row of table t5 (id, description, name and password) and reads, writes and deletes it
 * through TFbReader and TFbCommand on TApp.DB. Clave holds the password in decrypted form while in
 * memory. It goes through Encrypt on every write and on the name-and-password lookup, and through
 * Decrypt when a row is loaded. A lookup that finds no row resets the object to Id 0, which Save
 * treats as not yet stored.
 */
using System;
using System.Linq;

namespace fentaNix
{
  internal class TUsuario
  {
    /// <summary>
    /// Key and IV are given to a new TAESManager on every Encrypt and Decrypt call, so a stored
    /// password can only be read back with the same pair.
    /// </summary>
    private const string KEY = "REPLACE_WITH_KEY";
    private const string IV  = "REPLACE_WITH_IV_";

    public int Id;
    public string Descripcion;
    public string Nombre;
    public string Clave;

    public TUsuario()
    {
      Init();
    }

    public TUsuario(TFbReader reader)
    {
      LoadFrom(reader);
    }

    public TUsuario(TUsuario usuario)
    {
      LoadFrom(usuario);
    }

    public TUsuario(int id)
    {
      Select(id);
    }

    /// <summary>
    /// Only Id and Descripcion change here; Nombre and Clave keep whatever they held before.
    /// </summary>
    public void SetAnonimo()
    {
      Id= -1;
      Descripcion= "Anónimo";
    }

    public void Init()
    {
      Id = 0;
      Descripcion = "";
      Nombre = "";
      Clave = "";
    }

    public void LoadFrom(TFbReader reader)
    {
      Id= reader.GetIntField("t5$1");
      Descripcion= reader.GetStringField("t5$2");
      Nombre= reader.GetStringField("t5$3");
      Clave= reader.GetStringField("t5$4");

      Clave= Decrypt(Clave);
    }

    public void LoadFrom(TUsuario usuario)
    {
      this.Id         = usuario.Id;
      this.Descripcion= usuario.Descripcion;
      this.Nombre     = usuario.Nombre;
      this.Clave      = usuario.Clave;
    }

    /// <summary>
    /// Only the first row is used. When there is no row, Init runs, so callers can test Id == 0 to
    /// see that nothing was found.
    /// </summary>
    private void read(TFbReader reader)
    {
      if (reader.Read())
        this.LoadFrom(reader);
      else
        this.Init();
    }

    public void Select(int id)
    {
      using (TFbReader _reader= new TFbReader(TApp.DB))
      {
        _reader.Text= "select * from t5 where t5$1 = @t5$1";
        _reader.Params.Add("t5$1", id);
        _reader.Open();
        this.read(_reader);
      }
    }

    public void Select(string nombre, string clave)
    {
      using (TFbReader _reader= new TFbReader(TApp.DB))
      {
        // The password is compared in encrypted form, so a lookup matches only when Encrypt(clave)
        // gives the same text that Insert or Update stored.
        _reader.Text= "select * from t5 where t5$3 = @t5$3 and t5$4 = @t5$4";
        _reader.Params.Add("t5$3", nombre);
        _reader.Params.Add("t5$4", Encrypt(clave));
        _reader.Open();
        this.read(_reader);
      }
    }

    String Encrypt(string value)
    {
      string result;
      TAESManager _manager= new TAESManager(KEY, IV);
      result= _manager.EncryptToHex(value);
      return result;
    }

    String Decrypt(string value)
    {
      string result;
      TAESManager _manager= new TAESManager(KEY, IV);
      result= _manager.DecryptFromHex(value);
      return result;
    }

    private void GenID()
    {
      this.Id= TApp.DB.SelectNextValueFor("gen_t5$1");
    }

    /// <summary>
    /// Id 0 means the row is new, and Insert then takes the next generator value before writing.
    /// </summary>
    public void Save()
    {
      if (Id == 0)
        Insert();
      else
        Update();
    }

    /// <summary>
    /// With genID false, the current Id is written as it is, which lets a caller insert a row with
    /// a key it chose.
    /// </summary>
    public void Insert(bool genID= true)
    {
      if (genID)
        GenID();

      TFbCommand _command= new TFbCommand(TApp.DB);

      _command.Text= "insert into t5 ( t5$1, t5$2, t5$3, t5$4 ) values ( @t5$1, @t5$2, @t5$3, @t5$4 )";

      _command.Params.Add("t5$1", this.Id);
      _command.Params.Add("t5$2", this.Descripcion);
      _command.Params.Add("t5$3", this.Nombre);
      _command.Params.Add("t5$4", this.Encrypt(this.Clave));

      _command.Execute();
    }

    public void Update()
    {
      TFbCommand _command = new TFbCommand(TApp.DB);

      _command.Text = "update t5 set t5$2 = @t5$2, t5$3 = @t5$3, t5$4 = @t5$4 where t5$1 = @t5$1";

      _command.Params.Add("t5$1", this.Id);
      _command.Params.Add("t5$2", this.Descripcion);
      _command.Params.Add("t5$3", this.Nombre);
      _command.Params.Add("t5$4", this.Encrypt(this.Clave));

      _command.Execute();
    }

    public void Delete()
    {
      TFbCommand _command= new TFbCommand(TApp.DB);

      _command.Text= "delete from t5 where t5$1 = @t5$1";

      _command.Params.Add("t5$1", this.Id);

      _command.Execute();
    }

    public bool Contains(string value)
    {
      bool result= true;

      // An empty filter matches every user. Otherwise the search is case-insensitive over both
      // Descripcion and Nombre.
      if (value != "")
      {
        string _value= value.ToUpper();
        result = this.Descripcion.ToUpper().Contains(_value) || this.Nombre.ToUpper().Contains(_value);
      }

      return result;
    }

    public string AsString()
    {
      // The argument order puts Nombre first: Nombre "admin" with Descripcion "Administrador"
      // gives "admin (Administrador)".
      string result= String.Format("{1} ({0})", Descripcion, Nombre);

      return result;
    }
  }
}
