/*
 * Holds one row of table T24 as properties and maps it both ways: LoadFrom reads columns T24$1 to
 * T24$27 in property order, and Insert writes all of them. Select loads by ID and falls back to
 * Init when no row matches, so a header that was not found has ID 0 and Save would insert it as
 * new. Update writes only the identity, supplier, payment, reference and discount columns. State,
 * totals and observations each have their own update method. Delete removes matching T25 rows
 * before the T24 row.
 */
using System;

namespace fentaNix
{
    internal class TFacturaInCabecera
    {
        #region Miembros

        /// <summary>
        /// Defaults to the application database; TFacturaIn and TFacturaInCabeceraList overwrite it
        /// so that related objects share one handle.
        /// </summary>
        public TFbDataBase Database { get; set; } = TApp.DB;

        #endregion Miembros

        #region Constructores

        public TFacturaInCabecera()
        {
            Init();
        }

        /// <summary>
        /// Skips Init because LoadFrom sets every property from the reader's current row, so the
        /// reader must already be on a row.
        /// </summary>
        public TFacturaInCabecera(TFbReader r)
        {
            LoadFrom(r);
        }

        /// <summary>
        /// If no row exists for id, the header ends up as Init leaves it, with ID 0.
        /// </summary>
        public TFacturaInCabecera(int id)
        {
            Select(id);
        }

        #endregion Constructores

        #region Propiedades

        /// <summary>
        /// 0 means not yet stored: Save then inserts instead of updating, and Insert draws a new
        /// value from the generator.
        /// </summary>
        public int ID { get; set; }
        public DateTime Fecha { get; set; }
        public string Numero { get; set; }
        public int ProveedorID { get; set; }
        /// <summary>
        /// Supplier fields are a copy taken by SetProveedor, stored with the invoice rather than
        /// looked up.
        /// </summary>
        public string ProveedorNombre { get; set; }
        public string ProveedorDireccion { get; set; }
        public string ProveedorLocalidad { get; set; }
        public string ProveedorProvincia { get; set; }
        public string ProveedorCodigoPostal { get; set; }
        public string ProveedorNIF { get; set; }
        public int FormaPagoID { get; set; }
        public string FormaPagoDescripcion { get; set; }
        /// <summary>
        /// Payment-term copies taken by SetFormaPago; FormaPagoVencimiento1 receives
        /// TFormaPago.Inicio.
        /// </summary>
        public int FormaPagoVencimientos { get; set; }
        public int FormaPagoIntervalo { get; set; }
        public int FormaPagoVencimiento1 { get; set; }
        /// <summary>
        /// Numeric state code compared with TFacturaInEstado constants; FechaEstado goes with it
        /// and is shown for paid invoices.
        /// </summary>
        public int Estado { get; set; }
        public DateTime FechaEstado { get; set; }
        public string Referencia { get; set; }
        /// <summary>
        /// Columns 19 and 21 to 26 hold totals written only by Insert or UpdateValoracion, while
        /// PorcentajeDescuento (column 20) is saved by Update and passed down to the lines.
        /// </summary>
        public decimal ImporteInicial { get; set; }
        public decimal PorcentajeDescuento { get; set; }
        public decimal ImporteDescuento1 { get; set; }
        public decimal ImporteDescuento2 { get; set; }
        public decimal BaseImponible { get; set; }
        public decimal ImporteImpuesto { get; set; }
        public decimal ImporteRecargo { get; set; }
        public decimal ImporteTotal { get; set; }
        public string Observaciones { get; set; }

        #endregion Propiedades

        #region Métodos

        public void Init()
        {
            ID = 0;
            // DateTime.MinValue marks an unset date, the same value the list filters treat as no
            // bound.
            Fecha = DateTime.MinValue;
            Numero = "";
            // Supplier and payment fields take whatever a newly built TProveedor and TFormaPago
            // hold.
            SetProveedor(new TProveedor());
            SetFormaPago(new TFormaPago());
            Estado = TFacturaInEstado.Pendiente;
            FechaEstado = DateTime.MinValue;
            Referencia = "";
            ImporteInicial = 0.00m;
            PorcentajeDescuento = 0.00m;
            ImporteDescuento1 = 0.00m;
            ImporteDescuento2 = 0.00m;
            BaseImponible = 0.00m;
            ImporteImpuesto = 0.00m;
            ImporteRecargo = 0.00m;
            ImporteTotal = 0.00m;
            Observaciones = "";
        }

        /// <summary>
        /// Reads the reader's current row; the caller must already have called Read successfully.
        /// </summary>
        public void LoadFrom(TFbReader r)
        {
            ID = r.GetIntField("T24$1");
            Fecha = r.GetDateTimeField("T24$2");
            Numero = r.GetStringField("T24$3");
            ProveedorID = r.GetIntField("T24$4");
            ProveedorNombre = r.GetStringField("T24$5");
            ProveedorDireccion = r.GetStringField("T24$6");
            ProveedorLocalidad = r.GetStringField("T24$7");
            ProveedorProvincia = r.GetStringField("T24$8");
            ProveedorCodigoPostal = r.GetStringField("T24$9");
            ProveedorNIF = r.GetStringField("T24$10");
            FormaPagoID = r.GetIntField("T24$11");
            FormaPagoDescripcion = r.GetStringField("T24$12");
            FormaPagoVencimientos = r.GetIntField("T24$13");
            FormaPagoIntervalo = r.GetIntField("T24$14");
            FormaPagoVencimiento1 = r.GetIntField("T24$15");
            Estado = r.GetIntField("T24$16");
            FechaEstado = r.GetDateTimeField("T24$17");
            Referencia = r.GetStringField("T24$18");
            ImporteInicial = r.GetDecimalField("T24$19");
            PorcentajeDescuento = r.GetDecimalField("T24$20");
            ImporteDescuento1 = r.GetDecimalField("T24$21");
            ImporteDescuento2 = r.GetDecimalField("T24$22");
            BaseImponible = r.GetDecimalField("T24$23");
            ImporteImpuesto = r.GetDecimalField("T24$24");
            ImporteRecargo = r.GetDecimalField("T24$25");
            ImporteTotal = r.GetDecimalField("T24$26");
            Observaciones = r.GetStringField("T24$27");
        }

        public void SetProveedor(TProveedor p)
        {
            ProveedorID = p.ID;
            ProveedorNombre = p.Nombre;
            ProveedorDireccion = p.Direccion;
            ProveedorLocalidad = p.Localidad;
            ProveedorProvincia = p.Provincia;
            ProveedorCodigoPostal = p.CodigoPostal;
            ProveedorNIF = p.NIF;
        }

        public void SetFormaPago(TFormaPago fp)
        {
            FormaPagoID = fp.ID;
            FormaPagoDescripcion = fp.Descripcion;
            FormaPagoVencimientos = fp.Vencimientos;
            FormaPagoIntervalo = fp.Intervalo;
            FormaPagoVencimiento1 = fp.Inicio;
        }

        #endregion Métodos

        #region Database

        /// <summary>
        /// A missing row resets the header, so values from an earlier load are not kept.
        /// </summary>
        private void Read(TFbReader r)
        {
            if (r.Read()) LoadFrom(r);
            else Init();
        }

        public void Select(int id)
        {
            // The using block closes the reader even if Open or LoadFrom throws.
            using (TFbReader r = new TFbReader(Database))
            {
                r.Text =

@"SELECT *
FROM T24
WHERE T24$1 = @T24$1";

                r.Params.Add("T24$1", id);

                r.Open();
                Read(r);
            }
        }

        private void GenID()
        {
            // Takes the next value of the generator GEN_T24$1 as the new key.
            ID = Database.SelectNextValueFor("GEN_T24$1");
        }

        /// <summary>
        /// A non-zero ID is inserted as it is, so a caller can supply its own key.
        /// </summary>
        public void Insert()
        {
            if (ID == 0) GenID();

            TFbCommand c = new TFbCommand(Database);
            c.Text =

@"INSERT INTO T24 (
    T24$1,
    T24$2,
    T24$3,
    T24$4,
    T24$5,
    T24$6,
    T24$7,
    T24$8,
    T24$9,
    T24$10,
    T24$11,
    T24$12,
    T24$13,
    T24$14,
    T24$15,
    T24$16,
    T24$17,
    T24$18,
    T24$19,
    T24$20,
    T24$21,
    T24$22,
    T24$23,
    T24$24,
    T24$25,
    T24$26,
    T24$27)
VALUES (
    @T24$1,
    @T24$2,
    @T24$3,
    @T24$4,
    @T24$5,
    @T24$6,
    @T24$7,
    @T24$8,
    @T24$9,
    @T24$10,
    @T24$11,
    @T24$12,
    @T24$13,
    @T24$14,
    @T24$15,
    @T24$16,
    @T24$17,
    @T24$18,
    @T24$19,
    @T24$20,
    @T24$21,
    @T24$22,
    @T24$23,
    @T24$24,
    @T24$25,
    @T24$26,
    @T24$27)";

            c.Params.Add("T24$1", ID);
            c.Params.Add("T24$2", Fecha);
            c.Params.Add("T24$3", Numero);
            c.Params.Add("T24$4", ProveedorID);
            c.Params.Add("T24$5", ProveedorNombre);
            c.Params.Add("T24$6", ProveedorDireccion);
            c.Params.Add("T24$7", ProveedorLocalidad);
            c.Params.Add("T24$8", ProveedorProvincia);
            c.Params.Add("T24$9", ProveedorCodigoPostal);
            c.Params.Add("T24$10", ProveedorNIF);
            c.Params.Add("T24$11", FormaPagoID);
            c.Params.Add("T24$12", FormaPagoDescripcion);
            c.Params.Add("T24$13", FormaPagoVencimientos);
            c.Params.Add("T24$14", FormaPagoIntervalo);
            c.Params.Add("T24$15", FormaPagoVencimiento1);
            c.Params.Add("T24$16", Estado);
            c.Params.Add("T24$17", FechaEstado);
            c.Params.Add("T24$18", Referencia);
            c.Params.Add("T24$19", ImporteInicial);
            c.Params.Add("T24$20", PorcentajeDescuento);
            c.Params.Add("T24$21", ImporteDescuento1);
            c.Params.Add("T24$22", ImporteDescuento2);
            c.Params.Add("T24$23", BaseImponible);
            c.Params.Add("T24$24", ImporteImpuesto);
            c.Params.Add("T24$25", ImporteRecargo);
            c.Params.Add("T24$26", ImporteTotal);
            c.Params.Add("T24$27", Observaciones);
            c.Execute();
        }

        /// <summary>
        /// Leaves Estado, FechaEstado, the totals and Observaciones untouched; those change only
        /// through UpdateEstado, UpdateValoracion and UpdateObservaciones.
        /// </summary>
        public void Update()
        {
            TFbCommand c = new TFbCommand(Database);
            c.Text =

@"UPDATE T24 SET
    T24$2 = @T24$2,
    T24$3 = @T24$3,
    T24$4 = @T24$4,
    T24$5 = @T24$5,
    T24$6 = @T24$6,
    T24$7 = @T24$7,
    T24$8 = @T24$8,
    T24$9 = @T24$9,
    T24$10 = @T24$10,
    T24$11 = @T24$11,
    T24$12 = @T24$12,
    T24$13 = @T24$13,
    T24$14 = @T24$14,
    T24$15 = @T24$15,
    T24$18 = @T24$18,
    T24$20 = @T24$20
WHERE T24$1 = @T24$1";

            c.Params.Add("T24$1", ID);
            c.Params.Add("T24$2", Fecha);
            c.Params.Add("T24$3", Numero);
            c.Params.Add("T24$4", ProveedorID);
            c.Params.Add("T24$5", ProveedorNombre);
            c.Params.Add("T24$6", ProveedorDireccion);
            c.Params.Add("T24$7", ProveedorLocalidad);
            c.Params.Add("T24$8", ProveedorProvincia);
            c.Params.Add("T24$9", ProveedorCodigoPostal);
            c.Params.Add("T24$10", ProveedorNIF);
            c.Params.Add("T24$11", FormaPagoID);
            c.Params.Add("T24$12", FormaPagoDescripcion);
            c.Params.Add("T24$13", FormaPagoVencimientos);
            c.Params.Add("T24$14", FormaPagoIntervalo);
            c.Params.Add("T24$15", FormaPagoVencimiento1);
            c.Params.Add("T24$18", Referencia);
            c.Params.Add("T24$20", PorcentajeDescuento);
            c.Execute();
        }

        /// <summary>
        /// Writes only column 27, so other changed header fields are not saved by this call.
        /// </summary>
        public void UpdateObservaciones()
        {
            TFbCommand c = new TFbCommand(Database);
            c.Text =

@"UPDATE T24 SET
    T24$27 = @T24$27
WHERE T24$1 = @T24$1";

            c.Params.Add("T24$1", ID);
            c.Params.Add("T24$27", Observaciones);
            c.Execute();
        }

        /// <summary>
        /// Writes the state and its date together in one statement.
        /// </summary>
        public void UpdateEstado()
        {
            TFbCommand c = new TFbCommand(Database);
            c.Text =

@"UPDATE T24 SET
    T24$16 = @T24$16,
    T24$17 = @T24$17
WHERE T24$1 = @T24$1";

            c.Params.Add("T24$1", ID);
            c.Params.Add("T24$16", Estado);
            c.Params.Add("T24$17", FechaEstado);
            c.Execute();
        }

        /// <summary>
        /// Writes the total columns filled by TFacturaIn.UpdateCabecera; column 20, the discount
        /// percentage, is not among them.
        /// </summary>
        public void UpdateValoracion()
        {
            TFbCommand c = new TFbCommand(Database);
            c.Text =

@"UPDATE T24 SET
    T24$19 = @T24$19,
    T24$21 = @T24$21,
    T24$22 = @T24$22,
    T24$23 = @T24$23,
    T24$24 = @T24$24,
    T24$25 = @T24$25,
    T24$26 = @T24$26
WHERE T24$1 = @T24$1";

            c.Params.Add("@T24$1", ID);
            c.Params.Add("@T24$19", ImporteInicial);
            c.Params.Add("@T24$21", ImporteDescuento1);
            c.Params.Add("@T24$22", ImporteDescuento2);
            c.Params.Add("@T24$23", BaseImponible);
            c.Params.Add("@T24$24", ImporteImpuesto);
            c.Params.Add("@T24$25", ImporteRecargo);
            c.Params.Add("@T24$26", ImporteTotal);
            c.Execute();
        }

        /// <summary>
        /// ID 0 inserts every column; otherwise only the columns handled by Update are saved, so
        /// totals, state and observations need their own calls.
        /// </summary>
        public void Save()
        {
            if (ID == 0) Insert();
            else Update();
        }

        /// <summary>
        /// T25 rows whose T25$2 equals this ID are deleted first, then the T24 row. The same
        /// command object runs both statements and is reset by Init between them.
        /// </summary>
        public void Delete()
        {
            TFbCommand c = new TFbCommand(Database);
            c.Text = "DELETE FROM T25 WHERE T25$2 = @T25$2";
            c.Params.Add("@T25$2", ID);
            c.Execute();

            c.Init();
            c.Text = "DELETE FROM T24 WHERE T24$1 = @T24$1";
            c.Params.Add("T24$1", ID);
            c.Execute();
        }

        public string GetEstadoString()
        {
            string s = TFacturaInEstado.GetText(Estado);
            // For a paid invoice the state text is followed by a newline and FechaEstado as
            // formatted by TApp.AsString.
            if (Estado == TFacturaInEstado.Pagada) s = s + "\n" + TApp.AsString(FechaEstado);
            return s;
        }

        #endregion Database
    }
}
