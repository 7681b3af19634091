/*
 * Converts images and text to and from byte arrays and reads typed column values from a data
 * reader by column name. Every Load method goes through GetField, which finds the column ignoring
 * case, skips database nulls and trims trailing spaces from strings. A null from GetField becomes
 * the type's default, such as 0, false, an empty string or DateTime.MinValue.
 */
using System;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Text;

namespace fentaNix
{
    public static class TDatabaseExtensions
    {
        /// <summary>
        /// Saves in the bitmap's own RawFormat, so a PNG stays PNG; a null bitmap yields null
        /// rather than an empty array.
        /// </summary>
        public static byte[] AsByteArray(this Bitmap value)
        {
            byte[] values = null;

            if (value != null)
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    value.Save(stream, value.RawFormat);
                    values = stream.ToArray();
                }
            }
            return values;
        }
        public static byte[] AsByteArray(this string value)
        {
            return System.Text.Encoding.UTF8.GetBytes(value);
        }
        public static Bitmap AsBitmap(this byte[] value)
        {
            Bitmap bmp = null;

            if (value != null)
            {
                // The bitmap keeps reading from this stream, so it stays open for the bitmap's lifetime.
                MemoryStream stream = new MemoryStream();
                {
                    stream.Write(value, 0, value.Length);
                    bmp = new Bitmap(stream);
                }
            }
            return bmp;
        }
        /// <summary>
        /// Any exception, including one from a null array, gives an empty string instead of
        /// propagating.
        /// </summary>
        public static string AsString(this byte[] value)
        {
            try
            {
                return System.Text.Encoding.UTF8.GetString(value);
            }
            catch
            {
                return "";
            }
        }
                        
        /// <summary>
        /// Scans columns in order and returns the first whose name matches ignoring case and whose
        /// value is not DBNull. If the matching column holds DBNull, the loop keeps looking and
        /// ends with null.
        /// </summary>
        private static object GetField(this DbDataReader reader, string fieldName)
        {
            object result = null;

            string name = fieldName.ToUpper();

            for (int i = 0, total = reader.FieldCount; i < total; i++)
            {
                bool condicion1 = reader.GetName(i).ToUpper() == name;
                bool condicion2 = reader[i] != DBNull.Value;

                if (condicion1 && condicion2)
                {
                    result = reader[i];

                    // Trailing blanks are trimmed, so a CHAR(10) value "ABC" padded to "ABC
                    // " comes back as "ABC".
                    if (result is string)
                    {
                        result = (result as string).TrimEnd();
                    }
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Uses a direct cast, so T must match the provider's boxed type exactly. A column read as
        /// Int32 cannot be loaded as long here, while LoadLongField converts it.
        /// </summary>
        public static T LoadField<T>(this DbDataReader reader, string columnName)
        {
            T result = default(T);

            object value = GetField(reader, columnName);
            
            if (value != null)
            {
                result = (T)value;
            }
            return result;
        }

        /// <summary>
        /// Convert.ToInt32 accepts other numeric types and numeric strings, so a BIGINT 42 or a
        /// string "42" both give 42. An out-of-range value throws OverflowException.
        /// </summary>
        public static int LoadIntField(this DbDataReader reader, string columnName)
        {
            int result = 0;
            
            object value = GetField(reader, columnName);
            
            if (value != null)
            {
                result = Convert.ToInt32(value);
            }
            return result;
        }

        public static byte[] LoadByteArrayField(this DbDataReader reader, string columnName)
        {
           byte[] result = null;

            if (GetField(reader, columnName) != null)
            {
                result = GetField(reader, columnName) as byte[];
            }
            return result;
        }


        public static long LoadLongField(this DbDataReader reader, string columnName)
        {
            long result = 0;
            
            object value = GetField(reader, columnName);
            
            if (value != null)
            {
                result = Convert.ToInt64(value);
            }
            return result;
        }

        /// <summary>
        /// Unlike the other loaders, any exception during lookup or conversion is caught and turned
        /// into an empty string.
        /// </summary>
        public static string LoadStringField(this DbDataReader reader, string columnName)
        {
            string result = "";
            
            try
            {
                object value = GetField(reader, columnName);
                
                if (value != null)
                {
                    result = Convert.ToString(value).TrimEnd();
                }
            }
            catch
            {
                result = "";
            }
            return result;
        }

        /// <summary>
        /// A missing or null column gives DateTime.MinValue, which callers can test for as no date.
        /// </summary>
        public static DateTime LoadDateTimeField(this DbDataReader reader, string columnName)
        {
            DateTime result = DateTime.MinValue;
            
            object value = GetField(reader, columnName);
            if (value != null)
            {
                result = Convert.ToDateTime(value);
            }
            return result;
        }

        public static decimal LoadDecimalField(this DbDataReader reader, string columnName)
        {
            decimal result = 0;
            
            object value = GetField(reader, columnName);
            if (value != null)
            {
                result = Convert.ToDecimal(value);
            }
            return result;
        }

        public static byte LoadByteField(this DbDataReader reader, string columnName)
        {
            byte result = 0;
            
            object value = GetField(reader, columnName);
            if (value != null)
            {
                result = Convert.ToByte(value);
            }
            return result;
        }

        public static double LoadDoubleField(this DbDataReader reader, string columnName)
        {
            double result = 0;
            
            object value = GetField(reader, columnName);
            if (value != null)
            {
                result = Convert.ToDouble(value);
            }
            return result;
        }

        /// <summary>
        /// Convert.ToBoolean treats any nonzero number as true, so a SMALLINT flag of 1 gives true
        /// and 0 gives false; a string must read True or False.
        /// </summary>
        public static bool LoadBoolField(this DbDataReader reader, string columnName)
        {
            bool result = false;
            
            object value = GetField(reader, columnName);
            if (value != null)
            {
                result = Convert.ToBoolean(value);
            }
            return result;
        }
    }
}
