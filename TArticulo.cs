/*
 * Holds one article row of table t11 in memory and moves it to and from the database through
 * Database, which defaults to TApp.DB. Rows come in through Select, SelectByCodigo or an already
 * positioned reader, and all of these end in LoadFrom or, when no row is found, in Init. Save then
 * chooses Insert or Update according to whether ID is still 0. UpdateStock recomputes stock and
 * price figures from the movement tables t23 and t31 and writes them straight to the row, without
 * changing the object's own properties. The remaining methods build display text, filter matches
 * and stock valuations from the loaded fields.
 */
using System;

namespace fentaNix
{
    class TArticulo
    {
        /// <summary>
        /// These are the codes stored in Tipo (column t11$2); Init defaults new objects to
        /// TipoArticulo, and TArticuloList.SelectAllByTipo filters on these values.
        /// </summary>
        public const int TipoArticulo = 1;
        public const int TipoConcepto = 2;

        /// <summary>
        /// Property initializers run before any constructor body, so the id and code constructors
        /// always query TApp.DB; a Database set in an object initializer only takes effect after
        /// that lookup has already run.
        /// </summary>
        public TFbDataBase Database { get; set; } = TApp.DB;

        public TArticulo()
        {
            Init();
        }

        /// <summary>
        /// Loads the reader's current row without calling Read, so the caller must already have
        /// advanced the reader onto a row.
        /// </summary>
        public TArticulo( TFbReader reader)
        {
            LoadFrom(reader);
        }

        /// <summary>
        /// Copies every field of other, but Database is not copied, so the new object keeps
        /// TApp.DB.
        /// </summary>
        public TArticulo(TArticulo other)
        {
            LoadFrom(other);
        }

        /// <summary>
        /// An empty code, or a code with no matching row, leaves the object in its Init state with
        /// ID 0.
        /// </summary>
        public TArticulo(string codigo)
        {
            SelectByCodigo(codigo);
        }

        /// <summary>
        /// If no row has this id, the object is left in its Init state with ID 0.
        /// </summary>
        public TArticulo(int id)
        {
            Select(id);
        }

        public int ID { get; set; }
        public int Tipo { get; set; }
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public decimal Precio { get; set; }
        public int IVAID { get; set; }
        public decimal StockMinimo { get; set; }
        public decimal StockActual { get; set; }
        public decimal TotalEntradas { get; set; }
        public decimal PrecioMedioEntrada { get; set; }
        public decimal PrecioMinimoEntrada { get; set; }
        public decimal PrecioMaximoEntrada { get; set; }
        public decimal PrecioUltimaEntrada { get; set; }
        public decimal TotalSalidas { get; set; }
        public decimal PrecioMedioSalida { get; set; }
        public decimal PrecioMinimoSalida { get; set; }
        public decimal PrecioMaximoSalida { get; set; }
        public decimal PrecioUltimaSalida { get; set; }

        /// <summary>
        /// Resets every field to its empty value; Save reads ID 0 as an article not yet stored, so
        /// an object reset here will be inserted rather than updated.
        /// </summary>
        public virtual void Init()
        {
            ID = 0;
            Tipo = TipoArticulo;
            Codigo = "";
            Descripcion = "";
            Precio = 0;
            IVAID = 0;
            StockMinimo = 0;
            StockActual = 0;
            TotalEntradas = 0;
            PrecioMedioEntrada = 0;
            PrecioMinimoEntrada = 0;
            PrecioMaximoEntrada = 0;
            PrecioUltimaEntrada = 0;
            TotalSalidas = 0;
            PrecioMedioSalida = 0;
            PrecioMinimoSalida = 0;
            PrecioMaximoSalida = 0;
            PrecioUltimaSalida = 0;
        }

        /// <summary>
        /// Maps columns t11$1 to t11$18 onto the properties in declaration order; Insert, Update
        /// and UpdateStock use the same column-to-property mapping, so any change here must be
        /// mirrored there.
        /// </summary>
        public virtual void LoadFrom(TFbReader r)
        {
            ID = r.GetIntField( "t11$1");
            Tipo = r.GetIntField( "t11$2");
            Codigo = r.GetStringField( "t11$3");
            Descripcion = r.GetStringField( "t11$4");
            Precio = r.GetDecimalField( "t11$5");
            IVAID = r.GetIntField( "t11$6");
            StockMinimo = r.GetDecimalField( "t11$7");
            StockActual = r.GetDecimalField( "t11$8");
            TotalEntradas = r.GetDecimalField( "t11$9");
            PrecioMedioEntrada = r.GetDecimalField( "t11$10");
            PrecioMinimoEntrada = r.GetDecimalField( "t11$11");
            PrecioMaximoEntrada = r.GetDecimalField( "t11$12");
            PrecioUltimaEntrada = r.GetDecimalField( "t11$13");
            TotalSalidas = r.GetDecimalField( "t11$14");
            PrecioMedioSalida = r.GetDecimalField( "t11$15");
            PrecioMinimoSalida = r.GetDecimalField( "t11$16");
            PrecioMaximoSalida = r.GetDecimalField( "t11$17");
            PrecioUltimaSalida = r.GetDecimalField( "t11$18");
        }

        /// <summary>
        /// Copies the data fields only; Database is left as it is.
        /// </summary>
        public void LoadFrom(TArticulo f)
        {
            ID = f.ID;
            Tipo = f.Tipo;
            Codigo = f.Codigo;
            Descripcion = f.Descripcion;
            Precio = f.Precio;
            IVAID = f.IVAID;
            StockMinimo = f.StockMinimo;
            StockActual = f.StockActual;
            TotalEntradas = f.TotalEntradas;
            PrecioMedioEntrada = f.PrecioMedioEntrada;
            PrecioMinimoEntrada = f.PrecioMinimoEntrada;
            PrecioMaximoEntrada = f.PrecioMaximoEntrada;
            PrecioUltimaEntrada = f.PrecioUltimaEntrada;
            TotalSalidas = f.TotalSalidas;
            PrecioMedioSalida = f.PrecioMedioSalida;
            PrecioMinimoSalida = f.PrecioMinimoSalida;
            PrecioMaximoSalida = f.PrecioMaximoSalida;
            PrecioUltimaSalida = f.PrecioUltimaSalida;
        }

        /// <summary>
        /// Reads at most one row: a hit loads it and a miss resets through Init, so a failed lookup
        /// never leaves values from an earlier row behind.
        /// </summary>
        protected void Read(TFbReader reader)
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
        /// Looks the row up by its key column t11$1, passed as a parameter.
        /// </summary>
        public virtual void Select( int id)
        {
            using ( TFbReader r = new TFbReader( Database))
            {
                r.Text = "select * from t11" +
                         " where t11$1 = @t11$1";
                r.Params.Add( "t11$1", id);
                r.Open();
                Read(r);
            }
        }

        /// <summary>
        /// An empty code returns to the Init state without querying; if several rows share the
        /// code, only the first row the reader returns is loaded.
        /// </summary>
        public virtual void SelectByCodigo(string c)
        {
            if (c == "")
            {
                Init();
                return;
            }
            using (TFbReader r = new TFbReader(Database))
            {
                r.Text = "select * from t11" +
                         " where t11$3 = @t11$3";
                r.Params.Add( "t11$3", c);
                r.Open();
                Read(r);
            }
        }

        /// <summary>
        /// Chooses by ID alone: 0 inserts under a newly generated id, and any other value updates
        /// the row with that id.
        /// </summary>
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
        /// Takes the next value of generator gen_t11$1 and stores it in ID, which Insert then
        /// writes as the key.
        /// </summary>
        public void GenID()
        {
            ID = Database.SelectNextValueFor("gen_t11$1");
        }

        public virtual void Insert()
        {
            // A nonzero ID is kept and inserted as given, and only 0 is replaced by a generated
            // one, so after Insert the object carries the key it was stored under.
            if (ID == 0)
            {
                GenID();
            }
            TFbCommand command = new TFbCommand(Database)
            {
                Text = "insert into t11" +
                       " ( " +
                       "t11$1, " +
                       "t11$2, " +
                       "t11$3, " +
                       "t11$4, " +
                       "t11$5, " +
                       "t11$6, " +
                       "t11$7, " +
                       "t11$8, " +
                       "t11$9, " +
                       "t11$10, " +
                       "t11$11, " +
                       "t11$12, " +
                       "t11$13, " +
                       "t11$14, " +
                       "t11$15, " +
                       "t11$16, " +
                       "t11$17, " +
                       "t11$18" +
                       " ) values ( " +
                       "@t11$1, " +
                       "@t11$2, " +
                       "@t11$3, " +
                       "@t11$4, " +
                       "@t11$5, " +
                       "@t11$6, " +
                       "@t11$7, " +
                       "@t11$8, " +
                       "@t11$9, " +
                       "@t11$10, " +
                       "@t11$11, " +
                       "@t11$12, " +
                       "@t11$13, " +
                       "@t11$14, " +
                       "@t11$15, " +
                       "@t11$16, " +
                       "@t11$17, " +
                       "@t11$18" +
                       " )"
            };
            command.Params.Add( "t11$1", ID);
            command.Params.Add( "t11$2", Tipo);
            command.Params.Add( "t11$3", Codigo);
            command.Params.Add( "t11$4", Descripcion);
            command.Params.Add( "t11$5", Precio);
            command.Params.Add( "t11$6", IVAID);
            command.Params.Add( "t11$7", StockMinimo);
            command.Params.Add( "t11$8", StockActual);
            command.Params.Add( "t11$9", TotalEntradas);
            command.Params.Add( "t11$10", PrecioMedioEntrada);
            command.Params.Add( "t11$11", PrecioMinimoEntrada);
            command.Params.Add( "t11$12", PrecioMaximoEntrada);
            command.Params.Add( "t11$13", PrecioUltimaEntrada);
            command.Params.Add( "t11$14", TotalSalidas);
            command.Params.Add( "t11$15", PrecioMedioSalida);
            command.Params.Add( "t11$16", PrecioMinimoSalida);
            command.Params.Add( "t11$17", PrecioMaximoSalida);
            command.Params.Add( "t11$18", PrecioUltimaSalida);
            command.Execute();
        }

        public virtual void Update()
        {
            // The key column t11$1 appears only in the where clause, so the id itself never
            // changes; the other seventeen columns are all overwritten from the properties.
            TFbCommand command = new TFbCommand(Database)
            {
                Text = "update t11" +
                       " set " +
                       "t11$2 = @t11$2,  " +
                       "t11$3 = @t11$3, " +
                       "t11$4 = @t11$4, " +
                       "t11$5 = @t11$5, " +
                       "t11$6 = @t11$6, " +
                       "t11$7 = @t11$7, " +
                       "t11$8 = @t11$8, " +
                       "t11$9 = @t11$9, " +
                       "t11$10 = @t11$10, " +
                       "t11$11 = @t11$11, " +
                       "t11$12 = @t11$12, " +
                       "t11$13 = @t11$13, " +
                       "t11$14 = @t11$14, " +
                       "t11$15 = @t11$15, " +
                       "t11$16 = @t11$16, " +
                       "t11$17 = @t11$17, " +
                       "t11$18 = @t11$18" +
                       " where t11$1 = @t11$1"
            };
            command.Params.Add( "t11$1", ID);
            command.Params.Add( "t11$2", Tipo);
            command.Params.Add( "t11$3", Codigo);
            command.Params.Add( "t11$4", Descripcion);
            command.Params.Add( "t11$5", Precio);
            command.Params.Add( "t11$6", IVAID);
            command.Params.Add( "t11$7", StockMinimo);
            command.Params.Add( "t11$8", StockActual);
            command.Params.Add( "t11$9", TotalEntradas);
            command.Params.Add( "t11$10", PrecioMedioEntrada);
            command.Params.Add( "t11$11", PrecioMinimoEntrada);
            command.Params.Add( "t11$12", PrecioMaximoEntrada);
            command.Params.Add( "t11$13", PrecioUltimaEntrada);
            command.Params.Add( "t11$14", TotalSalidas);
            command.Params.Add( "t11$15", PrecioMedioSalida);
            command.Params.Add( "t11$16", PrecioMinimoSalida);
            command.Params.Add( "t11$17", PrecioMaximoSalida);
            command.Params.Add( "t11$18", PrecioUltimaSalida);
            command.Execute();
        }

        /// <summary>
        /// Recomputes stock and price figures from every movement row for this ID: rows in t23 add
        /// their units and rows in t31 subtract them. The results go straight to the t11 row in a
        /// single update while the object's own properties keep their old values, so reload with
        /// Select to see them.
        /// </summary>
        public void UpdateStock()
        {
            // Net stock: the sum of t23 units minus the sum of t31 units.
            decimal stockActual = 0;

            // COMPRAS
            decimal totalEntradas = 0, importeTotalEntradas = 0;
            decimal precioMedioEntradas = 0;
            decimal precioMinimoEntradas = 0;
            decimal precioMaximoEntradas = 0;
            decimal precioUltimaEntradas = 0;

            // VENTAS
            decimal totalSalidas = 0, importeTotalSalidas = 0;
            decimal precioMedioSalidas = 0;
            decimal precioMinimoSalidas = 0;
            decimal precioMaximoSalidas = 0;
            decimal precioUltimaSalidas = 0;

            using (TFbReader r = new TFbReader( Database))
            {
                // Ordered by t23$1, so the price of the last row read is the one kept as the
                // latest entry price.
                r.Text = "select t23$12, t23$20 from t23" +
                         " where t23$3 = @t23$3" +
                         " order by t23$1";
                r.Params.Add( "t23$3", ID);
                r.Open();
                while (r.Read())
                {
                    decimal unidades = r.GetDecimalField( "t23$12");
                    decimal importeNeto = r.GetDecimalField( "t23$20");
                    decimal precio = 0;
                    // A zero amount gives price 0 without dividing; a row with zero units and a
                    // nonzero amount throws DivideByZeroException.
                    if (importeNeto != 0)
                    {
                        precio = TApp.Rounded(importeNeto / unidades);
                    }
                    totalEntradas += unidades;
                    importeTotalEntradas += importeNeto;
                    stockActual += unidades;
                    // A minimum of 0 counts as not yet set, so the next price replaces it, even
                    // after a zero-price row: prices 0, 5, 3 give a minimum of 0, then 5, then 3.
                    if (precioMinimoEntradas == 0 || precio < precioMinimoEntradas)
                    {
                        precioMinimoEntradas = precio;
                    }
                    if (precio > precioMaximoEntradas)
                    {
                        precioMaximoEntradas = precio;
                    }
                    precioUltimaEntradas = precio;
                }
                if (totalEntradas != 0)
                {
                    // Weighted average from the raw amounts: rows (2 units, 10) and (3 units, 6)
                    // give row prices 5 and 2, total units 5, amount 16 and an average of
                    // Rounded(16 / 5). With no rows, or units summing to 0, the average stays 0.
                    precioMedioEntradas = importeTotalEntradas / totalEntradas;
                    precioMedioEntradas = TApp.Rounded(precioMedioEntradas);
                }
            }

            using (TFbReader r = new TFbReader( Database))
            {
                r.Text = "select t31$12, t31$20 from t31" +
                         " where t31$3 = @t31$3" +
                         " order by t31$1";
                r.Params.Add( "t31$3", ID);
                r.Open();
                while (r.Read())
                {
                    decimal unidades = r.GetDecimalField( "t31$12");
                    decimal importeNeto = r.GetDecimalField( "t31$20");
                    decimal precio = 0;
                    if (importeNeto != 0)
                    {
                        precio = TApp.Rounded(importeNeto / unidades);
                    }
                    totalSalidas += unidades;
                    // Unlike the entry side, the exit total uses units times the already rounded
                    // row price instead of the raw amount, so the exit average is built from
                    // rounded prices.
                    importeTotalSalidas += unidades * precio;
                    stockActual -= unidades;
                    if (precioMinimoSalidas == 0 || precio < precioMinimoSalidas)
                    {
                        precioMinimoSalidas = precio;
                    }
                    if (precio > precioMaximoSalidas)
                    {
                        precioMaximoSalidas = precio;
                    }
                    precioUltimaSalidas = precio;
                }
                if (totalSalidas != 0)
                {
                    // Average exit price; it stays 0 when there are no exit rows or their units
                    // sum to 0.
                    precioMedioSalidas = importeTotalSalidas / totalSalidas;
                    precioMedioSalidas = TApp.Rounded(precioMedioSalidas);
                }
            }

            // Writes only columns t11$8 to t11$18; Tipo, Codigo, Descripcion, Precio, IVAID and
            // StockMinimo keep their stored values.
            TFbCommand command = new TFbCommand( Database)
            {
                Text = "update t11" +
                " set " +
                       "t11$8 = @t11$8, " +
                       "t11$9 = @t11$9, " +
                       "t11$10 = @t11$10, " +
                       "t11$11 = @t11$11, " +
                       "t11$12 = @t11$12, " +
                       "t11$13 = @t11$13, " +
                       "t11$14 = @t11$14, " +
                       "t11$15 = @t11$15, " +
                       "t11$16 = @t11$16, " +
                       "t11$17 = @t11$17, " +
                       "t11$18 = @t11$18" +
                       " where t11$1 = @t11$1"
            };
            command.Params.Add( "t11$1", ID);
            command.Params.Add( "t11$8", stockActual);
            command.Params.Add( "t11$9", totalEntradas);
            command.Params.Add( "t11$10", precioMedioEntradas);
            command.Params.Add( "t11$11", precioMinimoEntradas);
            command.Params.Add( "t11$12", precioMaximoEntradas);
            command.Params.Add( "t11$13", precioUltimaEntradas);
            command.Params.Add( "t11$14", totalSalidas);
            command.Params.Add( "t11$15", precioMedioSalidas);
            command.Params.Add( "t11$16", precioMinimoSalidas);
            command.Params.Add( "t11$17", precioMaximoSalidas);
            command.Params.Add( "t11$18", precioUltimaSalidas);
            command.Execute();
        }

        /// <summary>
        /// Deletes by ID only; the object's fields stay as they were, so a later Save with the same
        /// ID would go to Update.
        /// </summary>
        public virtual void Delete()
        {
            TFbCommand command = new TFbCommand( Database)
            {
                Text = "delete from t11" +
                       " where t11$1 = @t11$1"
            };
            command.Params.Add( "t11$1", ID);
            command.Execute();
        }

        /// <summary>
        /// An empty filter matches every article; otherwise the match is a case-insensitive
        /// substring search in Descripcion or Codigo, so "tor" matches the description "Tornillo".
        /// </summary>
        public bool Contains(string f)
        {
            bool r = true;
            if (f != "")
            {
                string s = f.ToUpper();
                r = Descripcion.ToUpper().Contains(s) || Codigo.ToUpper().Contains(s);
            }
            return r;
        }

        /// <summary>
        /// Returns the description followed by the code in parentheses, such as "Tornillo (T01)",
        /// or only the description when the code is empty.
        /// </summary>
        public virtual string GetString()
        {
            string r = Descripcion;
            if (Codigo != "")
                r += " (" + Codigo + ")";
            return r;
        }

        /// <summary>
        /// Stock times average entry price, both as last loaded; the result stays stale after
        /// UpdateStock until the object is reloaded.
        /// </summary>
        public decimal GetValoracionCompra()
        {
            return StockActual * PrecioMedioEntrada;
        }

        /// <summary>
        /// Same as GetValoracionCompra, but with the average exit price.
        /// </summary>
        public decimal GetValoracionVenta()
        {
            return StockActual * PrecioMedioSalida;
        }

        public string GetStringForFiltro()
        {
            if (ID != 0)
            {
                return Descripcion;
            }
            return "Todos";
        }
    }
}
