/*
 * Holds a named value for a SQL statement. TFbCommand and TFbReader pass each one, in list order,
 * to AddWithValue, so Name carries the same @ prefix used in the statement text.
 */
using System.Collections.Generic;

namespace fentaNix
{
    public sealed class TFbParam
    {
        public TFbParam()
        {
            Name = "";
            Value = null;
        }

        public TFbParam(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class TFbParamList : List<TFbParam>
    {
        public void Add(string name, object value)
        {
            TFbParam param = new TFbParam(name, value);
            base.Add(param);
        }
    }
}
