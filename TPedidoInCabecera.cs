using System;

namespace fentaNix
{
    /// <summary>
    /// Representa la cabecera de un pedido de entrada.
    /// </summary>
    internal class TPedidoInCabecera
    {
        /// <summary>
        /// Defaults to the application database; a list sets this on each item it loads, so all of
        /// them share its connection.
        /// </summary>
        public TFbDataBase Database
        {
            get;
            set;
        } = TApp.DB;

        /// <summary>
        /// Constructor por defecto.
        /// </summary>
        public TPedidoInCabecera()
        {
            this.Init();
        }

        /// <summary>
        /// Constructor especializado.
        /// </summary>
        /// <param name="r">Lector de base de datos que hace de fuente de datos.</param>
        public TPedidoInCabecera(TFbReader r)
        {
            // Expects the reader to be on a row already; this constructor does not call Init.
            this.LoadFrom(r);
        }

        /// <summary>
        /// Identificador de la cabecera del Pedido.
        /// </summary>
        public int ID
        {
            get;
            set;
        }

        /// <summary>
        /// Fecha del pedido.
        /// </summary>
        public DateTime Fecha
        {
            get;
            set;
        }

        /// <summary>
        /// Número del pedido.
        /// </summary>
        public int Numero
        {
            get;
            set;
        }

        /// <summary>
        /// Identificador del proveedor al que se dirige el pedido.
        /// </summary>
        public int ProveedorID
        {
            get;
            set;
        }

        /// <summary>
        /// Nombre del proveedor.
        /// </summary>
        public string ProveedorNombre
        {
            get;
            set;
        }

        /// <summary>
        /// Dirección del proveedor.
        /// </summary>
        public string ProveedorDireccion
        {
            get;
            set;
        }

        /// <summary>
        /// Localidad del proveedor.
        /// </summary>
        public string ProveedorLocalidad
        {
            get;
            set;
        }

        /// <summary>
        /// Provincia del proveedor.
        /// </summary>
        public string ProveedorProvincia
        {
            get;
            set;
        }

        /// <summary>
        /// Código postal del proveedor.
        /// </summary>
        public string ProveedorCodigoPostal
        {
            get;
            set;
        }

        /// <summary>
        /// NIF del proveedor.
        /// </summary>
        public string ProveedorNIF
        {
            get;
            set;
        }

        /// <summary>
        /// Identificador de la forma de pago.
        /// </summary>
        public int FormaPagoID
        {
            get;
            set;
        }

        /// <summary>
        /// Descripción de la forma de pago.
        /// </summary>
        public string FormaPagoDescripcion
        {
            get;
            set;
        }

        /// <summary>
        /// Vencimientos de la forma de pago.
        /// </summary>
        public int FormaPagoVencimientos
        {
            get;
            set;
        }

        /// <summary>
        /// Intervalo entre los vencimientos de la forma de pago.
        /// </summary>
        public int FormaPagoIntervalo
        {
            get;
            set;
        }

        /// <summary>
        /// Primer vencimiento de la forma de pago.
        /// </summary>
        public int FormaPagoVencimiento1
        {
            get;
            set;
        }

        /// <summary>
        /// Estado del pedido.
        /// </summary>
        public int Estado
        {
            get;
            set;
        }
        
        /// <summary>
        /// Referencia del pedido.
        /// </summary>
        public string Referencia
        {
            get;
            set;
        }

        /// <summary>
        /// Fecha prevista de recepción del pedido.
        /// </summary>
        public DateTime FechaPrevista
        {
            get;
            set;
        }

        /// <summary>
        /// Fecha real de recepción del pedido.
        /// </summary>
        public DateTime FechaReal
        {
            get;
            set;
        }

        /// <summary>
        /// Importe inicial del pedido.
        /// </summary>
        public decimal ImporteInicial
        {
            get;
            set;
        }

        /// <summary>
        /// Porcentade a descontar del pedido.
        /// </summary>
        public decimal PorcentajeDescuento
        {
            get;
            set;
        }

        /// <summary>
        /// Importe del primer descuento del pedido.
        /// </summary>
        public decimal ImporteDescuento1
        {
            get;
            set;
        }

        /// <summary>
        /// Importe del segundo descuento del pedido.
        /// </summary>
        public decimal ImporteDescuento2
        {
            get;
            set;
        }

        /// <summary>
        /// Base imponible del pedido.
        /// </summary>
        public decimal BaseImponible
        {
            get;
            set;
        }

        /// <summary>
        /// Importe del impuesto del pedido.
        /// </summary>
        public decimal ImporteImpuesto
        {
            get;
            set;
        }

        /// <summary>
        /// Importe del recargo del pedido.
        /// </summary>
        public decimal ImporteRecargo
        {
            get;
            set;
        }

        /// <summary>
        /// Importe total del pedido.
        /// </summary>
        public decimal ImporteTotal
        {
            get;
            set;
        }

        /// <summary>
        /// Observaciones del pedido.
        /// </summary>
        public string Observaciones
        {
            get;
            set;
        }

        /// <summary>
        /// Inicia el registro con valores por defecto.
        /// </summary>
        public void Init()
        {
            this.ID = 0;
            this.Fecha = DateTime.MinValue;
            this.Numero = 0;
            this.ProveedorID = 0;
            this.ProveedorNombre = "";
            this.ProveedorDireccion = "";
            this.ProveedorLocalidad = "";
            this.ProveedorProvincia = "";
            this.ProveedorCodigoPostal = "";
            this.ProveedorNIF = "";
            this.FormaPagoID = 0;
            this.FormaPagoDescripcion = "";
            this.FormaPagoVencimientos = 0;
            this.FormaPagoIntervalo = 0;
            this.FormaPagoVencimiento1 = 0;
            this.Estado = TPedidoInEstado.Pendiente;
            this.Referencia = "";
            this.FechaPrevista = DateTime.MinValue;
            this.FechaReal = DateTime.MinValue;
            this.ImporteInicial = Decimal.Zero;
            this.PorcentajeDescuento = Decimal.Zero;
            this.ImporteDescuento1 = Decimal.Zero;
            this.ImporteDescuento2 = Decimal.Zero;
            this.BaseImponible = Decimal.Zero;
            this.ImporteImpuesto = Decimal.Zero;
            this.ImporteRecargo = Decimal.Zero;
            this.ImporteTotal = Decimal.Zero;
            this.Observaciones = "";
        }

        /// <summary>
        /// Inicia el registro desde el registro actual del lector.
        /// </summary>
        /// <param name="r">Instancia del objeto que representa el lector.</param>
        public void LoadFrom(TFbReader r)
        {
            this.ID = r.GetIntField("T20$1");
            this.Fecha = r.GetDateTimeField("T20$2");
            this.Numero = r.GetIntField("T20$3");
            this.ProveedorID = r.GetIntField("T20$4");
            this.ProveedorNombre = r.GetStringField("T20$5");
            this.ProveedorDireccion = r.GetStringField("T20$6");
            this.ProveedorLocalidad = r.GetStringField("T20$7");
            this.ProveedorProvincia = r.GetStringField("T20$8");
            this.ProveedorCodigoPostal = r.GetStringField("T20$9");
            this.ProveedorNIF = r.GetStringField("T20$10");
            this.FormaPagoID = r.GetIntField("T20$11");
            this.FormaPagoDescripcion = r.GetStringField("T20$12");
            this.FormaPagoVencimientos = r.GetIntField("T20$13");
            this.FormaPagoIntervalo = r.GetIntField("T20$14");
            this.FormaPagoVencimiento1 = r.GetIntField("T20$15");
            this.Estado = r.GetIntField("T20$16");
            this.Referencia = r.GetStringField("T20$17");
            this.FechaPrevista = r.GetDateTimeField("T20$18");
            this.FechaReal = r.GetDateTimeField("T20$19");
            this.ImporteInicial = r.GetDecimalField("T20$20");
            this.PorcentajeDescuento = r.GetDecimalField("T20$21");
            this.ImporteDescuento1 = r.GetDecimalField("T20$22");
            this.ImporteDescuento2 = r.GetDecimalField("T20$23");
            this.BaseImponible = r.GetDecimalField("T20$24");
            this.ImporteImpuesto = r.GetDecimalField("T20$25");
            this.ImporteRecargo = r.GetDecimalField("T20$26");
            this.ImporteTotal = r.GetDecimalField("T20$27");
            this.Observaciones = r.GetStringField("T20$28");
        }

        /// <summary>
        /// Lee los datos del registro y los asigna a los miembros de la instancia.
        /// </summary>
        /// <param name="r">Instancia del objeto que representa el lector.</param>
        private void Read(TFbReader r)
        {
            if (r.Read())
            {
                this.LoadFrom(r);
            }
            else
            {
                this.Init();
            }
        }

        /// <summary>
        /// Obtiene los datos de un registro a partir de su identificador.
        /// </summary>
        /// <param name="id">Identidicador del registro.</param>
        public void Select(int id)
        {
            // When no row matches, Init resets every field, ID included, to its default.
            using (TFbReader r = new TFbReader(this.Database))
            {
                r.Text = "SELECT * FROM T20 WHERE T20$1 = @T20$1";
                r.Params.Add("@T20$1", id);
                r.Open();

                this.Read(r);
            }
        }

        /// <summary>
        /// Genera el identificador del pedido.
        /// </summary>
        public void GenID()
        {
            this.ID = this.Database.SelectNextValueFor("GEN_T20$1");
        }

        /// <summary>
        /// Genera el número del pedido.
        /// </summary>
        private void GenNumero()
        {
            int numero = 0;

            using (TFbReader reader = new TFbReader(this.Database))
            {
                reader.Text = "SELECT COALESCE(MAX(T20$3), 0) AS RESULTADO FROM T20";
                reader.Open();

                if (reader.Read())
                {
                    numero = reader.GetIntField("RESULTADO") + 1;
                }
            }

            this.Numero = numero;
        }

        /// <summary>
        /// Inserta un nuevo registro con los valores del objeto actual.
        /// </summary>
        public void Insert()
        {
            // Both ID and number are generated only while they are still 0, so a caller can set
            // either one beforehand.
            if (this.ID == 0)
            {
                this.GenID();
            }

            if (this.Numero == 0)
            {
                this.GenNumero();
            }

            TFbCommand cmd = new TFbCommand(this.Database);
            cmd.Text = "INSERT INTO T20 ( T20$1, T20$2, T20$3, T20$4, T20$5, T20$6, T20$7, T20$8, T20$9, T20$10, T20$11, T20$12, T20$13, T20$14, T20$15, T20$16, T20$17, T20$18, T20$19, T20$20, T20$21, T20$22, T20$23, T20$24, T20$25, T20$26, T20$27, T20$28 ) VALUES ( @T20$1, @T20$2, @T20$3, @T20$4, @T20$5, @T20$6, @T20$7, @T20$8, @T20$9, @T20$10, @T20$11, @T20$12, @T20$13, @T20$14, @T20$15, @T20$16, @T20$17, @T20$18, @T20$19, @T20$20, @T20$21, @T20$22, @T20$23, @T20$24, @T20$25, @T20$26, @T20$27, @T20$28 )";
            cmd.Params.Add("@T20$1", this.ID);
            cmd.Params.Add("@T20$2", this.Fecha);
            cmd.Params.Add("@T20$3", this.Numero);
            cmd.Params.Add("@T20$4", this.ProveedorID);
            cmd.Params.Add("@T20$5", this.ProveedorNombre);
            cmd.Params.Add("@T20$6", this.ProveedorDireccion);
            cmd.Params.Add("@T20$7", this.ProveedorLocalidad);
            cmd.Params.Add("@T20$8", this.ProveedorProvincia);
            cmd.Params.Add("@T20$9", this.ProveedorCodigoPostal);
            cmd.Params.Add("@T20$10", this.ProveedorNIF);
            cmd.Params.Add("@T20$11", this.FormaPagoID);
            cmd.Params.Add("@T20$12", this.FormaPagoDescripcion);
            cmd.Params.Add("@T20$13", this.FormaPagoVencimientos);
            cmd.Params.Add("@T20$14", this.FormaPagoIntervalo);
            cmd.Params.Add("@T20$15", this.FormaPagoVencimiento1);
            cmd.Params.Add("@T20$16", this.Estado);
            cmd.Params.Add("@T20$17", this.Referencia);
            cmd.Params.Add("@T20$18", this.FechaPrevista);
            cmd.Params.Add("@T20$19", this.FechaReal);
            cmd.Params.Add("@T20$20", this.ImporteInicial);
            cmd.Params.Add("@T20$21", this.PorcentajeDescuento);
            cmd.Params.Add("@T20$22", this.ImporteDescuento1);
            cmd.Params.Add("@T20$23", this.ImporteDescuento2);
            cmd.Params.Add("@T20$24", this.BaseImponible);
            cmd.Params.Add("@T20$25", this.ImporteImpuesto);
            cmd.Params.Add("@T20$26", this.ImporteRecargo);
            cmd.Params.Add("@T20$27", this.ImporteTotal);
            cmd.Params.Add("@T20$28", this.Observaciones);

            cmd.Execute();
        }

        /// <summary>
        /// Actualiza el registro actual con los valores del objeto.
        /// </summary>
        public void Update()
        {
            TFbCommand cmd = new TFbCommand(this.Database);
            cmd.Text = "UPDATE T20 SET T20$2 = @T20$2, T20$3 = @T20$3, T20$4 = @T20$4, T20$5 = @T20$5, T20$6 = @T20$6, T20$7 = @T20$7, T20$8 = @T20$8, T20$9 = @T20$9, T20$10 = @T20$10, T20$11 = @T20$11, T20$12 = @T20$12, T20$13 = @T20$13, T20$14 = @T20$14, T20$15 = @T20$15, T20$17 = @T20$17, T20$18 = @T20$18, T20$19 = @T20$19, T20$21 = @T20$21 WHERE T20$1 = @T20$1;";
            cmd.Params.Add("@T20$1", this.ID);
            cmd.Params.Add("@T20$2", this.Fecha);
            cmd.Params.Add("@T20$3", this.Numero);
            cmd.Params.Add("@T20$4", this.ProveedorID);
            cmd.Params.Add("@T20$5", this.ProveedorNombre);
            cmd.Params.Add("@T20$6", this.ProveedorDireccion);
            cmd.Params.Add("@T20$7", this.ProveedorLocalidad);
            cmd.Params.Add("@T20$8", this.ProveedorProvincia);
            cmd.Params.Add("@T20$9", this.ProveedorCodigoPostal);
            cmd.Params.Add("@T20$10", this.ProveedorNIF);
            cmd.Params.Add("@T20$11", this.FormaPagoID);
            cmd.Params.Add("@T20$12", this.FormaPagoDescripcion);
            cmd.Params.Add("@T20$13", this.FormaPagoVencimientos);
            cmd.Params.Add("@T20$14", this.FormaPagoIntervalo);
            cmd.Params.Add("@T20$15", this.FormaPagoVencimiento1);
            cmd.Params.Add("@T20$17", this.Referencia);
            cmd.Params.Add("@T20$18", this.FechaPrevista);
            cmd.Params.Add("@T20$19", this.FechaReal);
            cmd.Params.Add("@T20$21", this.PorcentajeDescuento);

            cmd.Execute();
        }

        /// <summary>
        /// Actualiza las observaciones del registro actual con los valores del objeto.
        /// </summary>
        public void UpdateObservaciones()
        {
            TFbCommand cmd = new TFbCommand(this.Database);
            cmd.Text = "UPDATE T20 SET T20$28 = @T20$28 WHERE T20$1 = @T20$1;";
            cmd.Params.Add("@T20$1", this.ID);
            cmd.Params.Add("@T20$28", this.Observaciones);

            cmd.Execute();
        }

        /// <summary>
        /// Guarda en la base de datos los valores del objeto actual.
        /// </summary>
        public void Save()
        {
            if (this.ID == 0)
            {
                this.Insert();
            }
            else
            {
                this.Update();
            }
        }

        /// <summary>
        /// Elimina el registro correspondiente al objeto actual.
        /// </summary>
        public void Delete()
        {
            // The lines in T21 are deleted before the header so that no lines are left pointing at
            // a header that no longer exists.
            TFbCommand cmd = new TFbCommand(this.Database);

            // Elimina las líneas del pedido.
            cmd.Text = "DELETE FROM T21 WHERE T21$2 = @T21$2";
            cmd.Params.Add("T21$2", this.ID);
            cmd.Execute();

            // Elimina la cabecera del pedido.
            cmd.Init();
            cmd.Text = "DELETE FROM T20 WHERE T20$1 = @T20$1";
            cmd.Params.Add("T20$1", this.ID);
            cmd.Execute();
        }

        /// <summary>
        /// Actualiza el estado del registro actual a partir de los miembros del objeto.
        /// </summary>
        public void UpdateEstado()
        {
            TFbCommand cmd = new TFbCommand(this.Database);
            cmd.Text = "UPDATE T20 SET T20$16 = @T20$16, T20$19 = @T20$19 WHERE T20$1 = @T20$1";
            cmd.Params.Add("@T20$1", this.ID);

            cmd.Params.Add("@T20$16", this.Estado);
            cmd.Params.Add("@T20$19", this.FechaReal);

            cmd.Execute();
        }

        /// <summary>
        /// Actualiza la valoración del registro actual a partir de los miembros del objeto.
        /// </summary>
        public void UpdateValoracion()
        {
            TFbCommand cmd = new TFbCommand(this.Database);
            cmd.Text = "UPDATE T20 SET T20$20 = @T20$20, T20$22 = @T20$22, T20$23 = @T20$23, T20$24 = @T20$24, T20$25 = @T20$25, T20$26 = @T20$26, T20$27 = @T20$27 WHERE T20$1 = @T20$1";
            cmd.Params.Add("@T20$1", this.ID);

            cmd.Params.Add("@T20$20", this.ImporteInicial);
            cmd.Params.Add("@T20$22", this.ImporteDescuento1);
            cmd.Params.Add("@T20$23", this.ImporteDescuento2);
            cmd.Params.Add("@T20$24", this.BaseImponible);
            cmd.Params.Add("@T20$25", this.ImporteImpuesto);
            cmd.Params.Add("@T20$26", this.ImporteRecargo);
            cmd.Params.Add("@T20$27", this.ImporteTotal);

            cmd.Execute();
        }

        /// <summary>
        /// Obtiene representado en forma de cadena de texto el número del pedido actual.
        /// </summary>
        /// <returns>Una cadena de texto que representa el número del pedido actual.</returns>
        public string GetNumeroString()
        {
            // The group separator follows the current culture. With the culture set to Spanish,
            // 1234 shows as "1.234". The empty middle section makes 0 use the first section's
            // format, which prints as an empty string.
            return (this.Numero.ToString("#,###;;#"));
        }
    }
}
