/*
 * Loads, stores and removes one supplier row of table t7 through TFbReader and TFbCommand. Select
 * by ID or by code fills the object through Read, which falls back to Init when no row matches.
 * Save then picks Insert or Update depending on whether ID is 0. Insert and Update each add the
 * key themselves and share the other column parameters through AddParams. Contains and
 * GetStringForFiltro serve list filtering and filter labels.
 */
using System;

namespace fentaNix
{
    /// <summary>
    /// Supplier record mapped onto table t7. ID 0 marks a supplier not yet stored, and Save and
    /// Insert depend on that. The columns follow t6 up to the address: t7$2 code, t7$3 NIF,
    /// t7$4 trade name, t7$5-t7$9 the one address, then web, e-mails, phones, faxes, bank and IBAN.
    /// </summary>
    class TProveedor
    {
        /// <summary>
        /// Defaults to the application database. TProveedorList overrides it for every item it
        /// loads.
        /// </summary>
        public TFbDataBase Database { get; set; } = TApp.DB;

        public TProveedor()
        {
            Init();
        }

        /// <summary>
        /// Copies every data field of the given supplier. Database is not copied, so the copy keeps
        /// the default TApp.DB.
        /// </summary>
        public TProveedor(TProveedor proveedor)
        {
            LoadFrom(proveedor);
        }

        /// <summary>
        /// Queries at once. When no row matches, every field falls back to the empty values from
        /// Init.
        /// </summary>
        public TProveedor(string codigo)
        {
            Select(codigo);
        }

        public int ID { get; set; }
        public string Codigo { get; set; }
        public string NIF { get; set; }
        public string Descripcion { get; set; }
        public string Nombre { get; set; }
        public string Direccion { get; set; }
        public string Localidad { get; set; }
        public string Provincia { get; set; }
        public string CodigoPostal { get; set; }
        public string Web { get; set; }
        public string EMail1 { get; set; }
        public string EMail2 { get; set; }
        public string Telefono1 { get; set; }
        public string Telefono2 { get; set; }
        public string FAX1 { get; set; }
        public string FAX2 { get; set; }
        public string Banco { get; set; }
        public string IBAN { get; set; }

        /// <summary>
        /// Strings start empty rather than null, so Contains and the comparisons with "" work on a
        /// fresh object.
        /// </summary>
        public void Init()
        {
            ID = 0;
            Codigo = "";
            NIF = "";
            Descripcion = "";
            Nombre = "";
            Direccion = "";
            Localidad = "";
            Provincia = "";
            CodigoPostal = "";
            Web = "";
            EMail1 = "";
            EMail2 = "";
            Telefono1 = "";
            Telefono2 = "";
            FAX1 = "";
            FAX2 = "";
            Banco = "";
            IBAN = "";
        }

        /// <summary>
        /// Reads the current row by column name, so the reader must already be on a row of t7. Read
        /// and TProveedorList call it only after reader.Read() has returned true.
        /// </summary>
        public void LoadFrom(TFbReader r)
        {
            ID = r.GetIntField("t7$1");
            Codigo = r.GetStringField("t7$2");
            NIF = r.GetStringField("t7$3");
            Descripcion = r.GetStringField("t7$4");
            Nombre = r.GetStringField("t7$5");
            Direccion = r.GetStringField("t7$6");
            Localidad = r.GetStringField("t7$7");
            Provincia = r.GetStringField("t7$8");
            CodigoPostal = r.GetStringField("t7$9");
            Web = r.GetStringField("t7$10");
            EMail1 = r.GetStringField("t7$11");
            EMail2 = r.GetStringField("t7$12");
            Telefono1 = r.GetStringField("t7$13");
            Telefono2 = r.GetStringField("t7$14");
            FAX1 = r.GetStringField("t7$15");
            FAX2 = r.GetStringField("t7$16");
            Banco = r.GetStringField("t7$17");
            IBAN = r.GetStringField("t7$18");
        }

        /// <summary>
        /// Field-by-field copy that includes ID, so a copy of a stored supplier (nonzero ID) goes
        /// to Update on Save instead of inserting a new row.
        /// </summary>
        public void LoadFrom(TProveedor p)
        {
            this.ID = p.ID;
            this.Codigo = p.Codigo;
            this.NIF = p.NIF;
            this.Descripcion = p.Descripcion;
            this.Nombre = p.Nombre;
            this.Direccion = p.Direccion;
            this.Localidad = p.Localidad;
            this.Provincia = p.Provincia;
            this.CodigoPostal = p.CodigoPostal;
            this.Web = p.Web;
            this.EMail1 = p.EMail1;
            this.EMail2 = p.EMail2;
            this.Telefono1 = p.Telefono1;
            this.Telefono2 = p.Telefono2;
            this.FAX1 = p.FAX1;
            this.FAX2 = p.FAX2;
            this.Banco = p.Banco;
            this.IBAN = p.IBAN;
        }

        /// <summary>
        /// Only the first row returned is loaded. With no row, Init resets every field and sets ID
        /// to 0, so a later Save inserts the object as a new supplier.
        /// </summary>
        private void Read(TFbReader reader)
        {
            if (reader.Read())
            {
                LoadFrom(reader);
            }
            else
            {
                Init();
            }
        }

        /// <summary>
        /// Lookup by the key t7$1. The using block disposes the reader only after Read has copied
        /// the values into the properties.
        /// </summary>
        public void Select(int id)
        {
            using (TFbReader reader = new TFbReader(Database))
            {
                reader.Text = "select * from t7 where t7$1 = @t7$1";
                reader.Params.Add("t7$1", id);
                reader.Open();

                Read(reader);
            }
        }

        /// <summary>
        /// Lookup by the code t7$2. If several rows share the code, only the first row the reader
        /// returns is loaded.
        /// </summary>
        public void Select(string codigo)
        {
            using (TFbReader reader = new TFbReader(Database))
            {
                reader.Text = "select * from t7 where t7$2 = @t7$2";
                reader.Params.Add("t7$2", codigo);
                reader.Open();

                Read(reader);
            }
        }

        /// <summary>
        /// Example: a fresh object (ID 0) is inserted and gets its ID from gen_t7$1, while an
        /// object loaded by Select keeps its ID and is updated. An ID that no row has makes the
        /// update change nothing.
        /// </summary>
        public void Save()
        {
            if (this.ID == 0)
            {
                Insert();
            }
            else
            {
                Update();
            }
        }

        /// <summary>
        /// Draws the next value of the generator gen_t7$1 and stores it in ID, so the caller can
        /// read the new key after Insert returns.
        /// </summary>
        private void GenID()
        {
            this.ID = Database.SelectNextValueFor("gen_t7$1");
        }

        /// <summary>
        /// An ID already set is kept, as the migration of the old supplier table needs. Only 0
        /// draws from the generator.
        /// </summary>
        public void Insert()
        {
            if (this.ID == 0)
            {
                GenID();
            }

            // The key is added here and the other seventeen columns by AddParams. Each parameter
            // name matches an @ name in the statement text.
            TFbCommand command = new TFbCommand(Database);
            command.Text = "insert into t7 ( " +
                            "t7$1, t7$2, t7$3, t7$4, t7$5, t7$6, t7$7, t7$8, t7$9, " +
                            "t7$10, t7$11, t7$12, t7$13, t7$14, t7$15, t7$16, t7$17, t7$18 " +
                            " ) VALUES ( " +
                            "@t7$1, @t7$2, @t7$3, @t7$4, @t7$5, @t7$6, @t7$7, @t7$8, @t7$9, " +
                            "@t7$10, @t7$11, @t7$12, @t7$13, @t7$14, @t7$15, @t7$16, @t7$17, @t7$18 " +
                        " )";

            command.Params.Add("t7$1", this.ID);
            AddParams(command);

            command.Execute();
        }

        /// <summary>
        /// Overwrites every column except the key with the object's current values, empty strings
        /// included. The key appears only in the where clause.
        /// </summary>
        public void Update()
        {
            TFbCommand command = new TFbCommand(Database);

            command.Text = "update t7 set " +
                    "t7$2 = @t7$2, t7$3 = @t7$3, t7$4 = @t7$4, t7$5 = @t7$5, t7$6 = @t7$6, " +
                    "t7$7 = @t7$7, t7$8 = @t7$8, t7$9 = @t7$9, t7$10 = @t7$10, t7$11 = @t7$11, " +
                    "t7$12 = @t7$12, t7$13 = @t7$13, t7$14 = @t7$14, t7$15 = @t7$15, " +
                    "t7$16 = @t7$16, t7$17 = @t7$17, t7$18 = @t7$18 " +
                    "where t7$1 = @t7$1";

            command.Params.Add("t7$1", this.ID);
            AddParams(command);

            command.Execute();
        }

        /// <summary>
        /// Every column but the key, shared by Insert and Update.
        /// </summary>
        private void AddParams(TFbCommand command)
        {
            command.Params.Add("t7$2", this.Codigo);
            command.Params.Add("t7$3", this.NIF);
            command.Params.Add("t7$4", this.Descripcion);
            command.Params.Add("t7$5", this.Nombre);
            command.Params.Add("t7$6", this.Direccion);
            command.Params.Add("t7$7", this.Localidad);
            command.Params.Add("t7$8", this.Provincia);
            command.Params.Add("t7$9", this.CodigoPostal);
            command.Params.Add("t7$10", this.Web);
            command.Params.Add("t7$11", this.EMail1);
            command.Params.Add("t7$12", this.EMail2);
            command.Params.Add("t7$13", this.Telefono1);
            command.Params.Add("t7$14", this.Telefono2);
            command.Params.Add("t7$15", this.FAX1);
            command.Params.Add("t7$16", this.FAX2);
            command.Params.Add("t7$17", this.Banco);
            command.Params.Add("t7$18", this.IBAN);
        }

        /// <summary>
        /// Removes the row by ID and leaves all of the object's fields unchanged, ID included.
        /// </summary>
        public void Delete()
        {
            TFbCommand command = new TFbCommand(Database);
            command.Text = "delete from t7 where t7$1 = @t7$1";
            command.Params.Add("t7$1", this.ID);
            command.Execute();
        }

        /// <summary>
        /// Case-insensitive substring match on Codigo, Descripcion and NIF. An empty filter matches
        /// every supplier.
        /// </summary>
        public bool Contains(string value)
        {
            // Example: the filter "b12" becomes "B12" and matches a supplier whose NIF is
            // "B12345678". Nombre, the address and the contact fields are not searched.
            bool resultado = true;

            if (value != "")
            {
                string filtro = value.ToUpper();

                resultado = this.Codigo.ToUpper().Contains(filtro) ||
                        this.Descripcion.ToUpper().Contains(filtro) ||
                        this.NIF.ToUpper().Contains(filtro);
            }

            return resultado;
        }

        /// <summary>
        /// Text shown for the supplier: the trade name held in Descripcion (t7$4).
        /// </summary>
        public string AsString()
        {
            return Descripcion;
        }

        public string GetStringForFiltro()
        {
            if (ID != 0)
                return this.Nombre;
            else
                return "Todos";
        }
    }
}
