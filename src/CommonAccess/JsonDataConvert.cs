using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Web.Script.Serialization;

namespace CommonAccess
{
    /// <summary>Turns the web services' JSON into classes and back, and lists of their classes into tables.</summary>
    public class JsonDataConvert
    {
        readonly JavaScriptSerializer serializer = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };

        public string ClassToJson(object value)
        {
            return serializer.Serialize(value);
        }

        public object JsonToClass(string json, Type type)
        {
            return serializer.Deserialize(json, type);
        }

        /// <summary>
        /// A table with a column for each public property of T (named as the property, of its type,
        /// or text when allString) and a row for each item; a null property gives DBNull, a null
        /// list an empty table.
        /// </summary>
        public DataTable ListToTable<T>(List<T> list, bool allString)
        {
            DataTable dt = new DataTable(typeof(T).Name);
            PropertyInfo[] props = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (PropertyInfo p in props)
            {
                Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                dt.Columns.Add(p.Name, allString ? typeof(string) : type);
            }
            if (list == null) return dt;
            foreach (T item in list)
            {
                DataRow row = dt.NewRow();
                foreach (PropertyInfo p in props)
                {
                    object value = p.GetValue(item, null);
                    row[p.Name] = value == null ? DBNull.Value : allString ? value.ToString() : value;
                }
                dt.Rows.Add(row);
            }
            return dt;
        }
    }
}
