using System;
using System.Data;
using System.Reflection;

namespace Common
{
    /// <summary>Fills an entity from a row of a query.</summary>
    public static class DataSet2Entity
    {
        /// <summary>
        /// A new entity whose properties take the row's values of the columns with the same name,
        /// matched without regard to case (Oracle gives WORKER_ID, the entity has Worker_id). A null
        /// value leaves the property at its default; a value of another type (a number of the
        /// database for an int property) is converted. Properties without a column keep their default,
        /// and so do all of them when there is no row (a grouped grid's focused group row).
        /// </summary>
        public static T ConvertToEntity<T>(DataTable dt, DataRow dr) where T : new()
        {
            T entity = new T();
            if (dr == null) return entity;
            foreach (PropertyInfo p in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!p.CanWrite || !dt.Columns.Contains(p.Name)) continue;
                object value = dr[dt.Columns[p.Name]];
                if (value == DBNull.Value || value == null) continue;
                Type type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                if (!type.IsInstanceOfType(value))
                {
                    if (value is string && ((string)value).Trim() == "" && type != typeof(string)) continue;
                    value = Convert.ChangeType(value, type);
                }
                p.SetValue(entity, value, null);
            }
            return entity;
        }
    }
}
