/*
 * A TPedidoCabecera subclass that stores its rows in table PedidoInCabecera, keyed by ID, through
 * the database from TDatabase.GetDatabaseZalreza; CodigoSerie is reset to empty by Clear and
 * trimmed after Select.
 */
using System;
using System.ComponentModel;
using System.Data;

namespace fentaNix
{
    public class TPedidoInCabecera : TPedidoCabecera
    {
        // Constructora

        public TPedidoInCabecera() : base()
        {
            // Clear is the override below, so CodigoSerie starts as an empty string.
            Clear();
        }

        // Maestra

        public override string TableName
        {
            // TableName and ClassName both return "PedidoInCabecera".
            get { return ClassName; }
        }

        public override string KeyField
        {
            get { return "ID"; }
        }

        [Category("Base de datos")]
        [Description("La propiedad Table es el nombre de la tabla que define el objeto en la base de datos")]
        public static string ClassName
        {
            get { return "PedidoInCabecera"; }
        }

        // Delegados

        public override TDatabase GetDatabase()
        {
            return TDatabase.GetDatabaseZalreza();
        }

        public override void Clear()
        {
            base.Clear();
            // Empty string, so Trim in Select has a value to work on.
            CodigoSerie = "";
        }

        public override void Select(int id)
        {
            base.Select(id);
            // Strips surrounding whitespace from the loaded series code, so "A  " becomes "A".
            CodigoSerie = CodigoSerie.Trim();
        }
    }
}
