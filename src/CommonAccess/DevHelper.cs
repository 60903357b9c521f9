using System.Data;
using DevExpress.XtraEditors;

namespace CommonAccess
{
    /// <summary>Helpers for the lookup editors.</summary>
    public static class DevHelper
    {
        /// <summary>
        /// The cell of the column in the lookup's own rows whose number is the value, so the edit
        /// value has the column's type; null when the lookup has no rows or none matches.
        /// </summary>
        public static object SetLookUpEditValue(LookUpEdit lookUpEdit, int value, string columnName)
        {
            DataTable dt = lookUpEdit.Properties.DataSource as DataTable;
            if (dt == null) return null;
            foreach (DataRow row in dt.Rows)
            {
                if (row[columnName] != System.DBNull.Value && row[columnName].ToString() != "" && StaticTool.ToInt(row[columnName]) == value)
                    return row[columnName];
            }
            return null;
        }
    }
}
