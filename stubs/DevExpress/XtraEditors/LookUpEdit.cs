// Stand-in for DevExpress (commercial UI suite, not served): a lookup whose drop-down lists its
// rows in the columns of Properties.Columns (else the display member).
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemLookUpEdit();
        }

        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

        protected override List<KeyValuePair<string, string>> PopupColumns()
        {
            List<KeyValuePair<string, string>> columns = new List<KeyValuePair<string, string>>();
            foreach (LookUpColumnInfo c in Properties.Columns)
                if (c.Visible) columns.Add(new KeyValuePair<string, string>(c.FieldName, c.Caption));
            return columns.Count > 0 ? columns : base.PopupColumns();
        }
    }
}
