// Stand-in for DevExpress (commercial UI suite, not served): the settings of a lookup: the list it picks from (DataSource), the field it shows
// (DisplayMember) and the field its value comes from (ValueMember).
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";

        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public bool CaseSensitiveSearch { get; set; }

        /// <summary>The rows of the data source (DataRowView for a table).</summary>
        public IList GetRows()
        {
            return dataSource == null ? new object[0] : ListBindingHelper.GetList(dataSource) as IList ?? new object[0];
        }

        /// <summary>A field of a row of the data source; the row itself when the field is empty.</summary>
        public object GetRowValue(object row, string field)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(field)) return row;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(field, true);
            return pd == null ? null : pd.GetValue(row);
        }

        /// <summary>The row whose value member equals the key, or null.</summary>
        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            if (IsNull(keyValue)) return null;
            foreach (object row in GetRows())
                if (KeyEquals(GetRowValue(row, ValueMember), keyValue)) return row;
            return null;
        }

        /// <summary>The row index of the key in the data source, or -1.</summary>
        public int GetDataSourceRowIndexByKeyValue(object keyValue)
        {
            IList rows = GetRows();
            for (int i = 0; i < rows.Count; i++)
                if (KeyEquals(GetRowValue(rows[i], ValueMember), keyValue)) return i;
            return -1;
        }

        /// <summary>The value member of the row whose display member is the text, or null.</summary>
        public object GetKeyValueByDisplayText(string displayText)
        {
            if (displayText == null) return null;
            StringComparison cmp = CaseSensitiveSearch ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            foreach (object row in GetRows())
            {
                object shown = GetRowValue(row, DisplayMember);
                if (shown != null && string.Equals(shown.ToString(), displayText, cmp)) return GetRowValue(row, ValueMember);
            }
            return null;
        }

        /// <summary>The display member of the row of the key; NullText when there is none.</summary>
        public string GetDisplayTextByKeyValue(object keyValue)
        {
            return GetDisplayText(keyValue);
        }

        /// <summary>The display member of the row of the key; empty when no row has it.</summary>
        protected override string FormatValue(object value)
        {
            object shown = GetRowValue(GetDataSourceRowByKeyValue(value), DisplayMember);
            return shown == null ? "" : DisplayFormat.GetDisplayText(shown);
        }

        /// <summary>Whether two keys are the same value (numbers of different types compare by value).</summary>
        public static bool KeyEquals(object a, object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
            if (a.Equals(b)) return true;
            if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a) == Convert.ToDecimal(b);
            return a.ToString() == b.ToString();
        }

        static bool IsNumber(object o)
        {
            return o is int || o is long || o is short || o is decimal || o is double || o is float || o is byte || o is uint || o is ulong || o is ushort || o is sbyte;
        }

        public override void Assign(RepositoryItem item)
        {
            RepositoryItemLookUpEditBase l = item as RepositoryItemLookUpEditBase;
            if (l != null)
            {
                dataSource = l.DataSource; displayMember = l.DisplayMember; valueMember = l.ValueMember;
                CaseSensitiveSearch = l.CaseSensitiveSearch;
            }
            base.Assign(item);
        }
    }
}
