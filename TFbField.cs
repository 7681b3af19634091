/*
 * Describes one column of a table by name and SQL type, checks for it in RDB$RELATION_FIELDS, adds
 * it to an existing table and moves it to a given position. TFbFieldQueue turns the fields into
 * the column list that TFbTable.Create puts inside CREATE TABLE.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Collections.Generic;

namespace fentaNix
{
    public sealed class TFbField
    {
        private readonly TFbTable Table;

        public string Name;
        public string Definition;

        public TFbField(TFbTable table, string name, string definition)
        {
            Table = table;
            Name = name;
            Definition = definition;
        }

        public void Init()
        {
            Name = "";
            Definition = "";
        }

        public bool Exists()
        {
            bool result = false;
            using (TFbReader reader = new TFbReader(this.Table.Database))
            {
                reader.Text = "SELECT COUNT(*) AS RESULTADO FROM RDB$RELATION_FIELDS WHERE RDB$FIELD_NAME = @FIELD_NAME AND RDB$RELATION_NAME = @TABLE_NAME";
                reader.Params.Add("@FIELD_NAME", this.Name.ToUpper());
                reader.Params.Add("@TABLE_NAME", this.Table.Name.ToUpper());
                reader.Open();
                if (reader.Read())
                {
                    result = reader.GetIntField("RESULTADO") > 0;
                }
            }
            return result;
        }

        public void Create()
        {
            TFbCommand command = new TFbCommand(this.Table.Database);
            command.Text = "ALTER TABLE " + this.Table.Name + " ADD " + this.Name + " " + this.GetDefinitionAsString();
            command.Execute();
        }

        /// <summary>
        /// Appends an accent- and case-insensitive collation when the definition starts with an
        /// upper-case V or C. So "VARCHAR(40)" becomes "VARCHAR(40) COLLATE UNICODE_CI_AI" and
        /// "INTEGER" stays as is; an empty Definition throws at the index.
        /// </summary>
        public string GetDefinitionAsString()
        {
            string result = this.Definition;
            char tipo = this.Definition[0];

            if (tipo == 'V' || tipo == 'C')
            {
                result += " COLLATE UNICODE_CI_AI";
            }
            return result;
        }

        public void Reorder(int position)
        {
            TFbCommand command = new TFbCommand(this.Table.Database);
            command.Text = "ALTER TABLE " + this.Table.Name + " ALTER COLUMN " + this.Name + " POSITION " + position.ToString();
            command.Execute();
        }
    }

    public sealed class TFbFieldQueue : Queue<TFbField>
    {
        /// <summary>
        /// Separates items with a comma and ends with a space, so fields ID INTEGER and NAME
        /// VARCHAR(10) give "ID INTEGER, NAME VARCHAR(10) COLLATE UNICODE_CI_AI "; an empty queue
        /// gives an empty string.
        /// </summary>
        public string AsString()
        {
            string result = "";
            int i = 0;
            int l = Count - 1;

            foreach (TFbField campo in this)
            {
                result += campo.Name + " " + campo.GetDefinitionAsString();
                result += (i == l) ? " " : ", ";
                i++;
            }
            return result;
        }
    }
}
