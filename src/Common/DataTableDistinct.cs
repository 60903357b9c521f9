using System.Collections.Generic;
using System.Data;

namespace Common
{
    /// <summary>Removes the rows that repeat the values of some columns.</summary>
    public static class DataTableDistinct
    {
        /// <summary>A table with the first row of each set of values of those columns, in their order.</summary>
        public static DataTable SelectDistinct(DataTable dt, string[] columns)
        {
            DataTable result = dt.Clone();
            HashSet<string> seen = new HashSet<string>();
            foreach (DataRow row in dt.Rows)
            {
                string[] values = new string[columns.Length];
                for (int i = 0; i < columns.Length; i++) values[i] = row[columns[i]].ToString();
                if (seen.Add(string.Join("\u0001", values))) result.ImportRow(row);
            }
            return result;
        }
    }
}
