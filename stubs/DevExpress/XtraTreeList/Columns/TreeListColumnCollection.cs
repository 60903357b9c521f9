// Stand-in for DevExpress (commercial UI suite, not served): the columns of a tree list; a column is found by its
// FieldName (exactly, else ignoring case).
using System;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumnCollection : OwnedCollection<TreeListColumn>
    {
        public TreeListColumnCollection(TreeList treeList)
            : base(c => { c.TreeList = treeList; treeList.OnColumnChanged(false); }, c => { c.TreeList = null; treeList.OnColumnChanged(false); })
        {
        }

        public TreeListColumn this[string fieldName]
        {
            get
            {
                TreeListColumn found = null;
                foreach (TreeListColumn column in this)
                {
                    if (column.FieldName == fieldName) return column;
                    if (found == null && string.Equals(column.FieldName, fieldName, StringComparison.OrdinalIgnoreCase)) found = column;
                }
                return found;
            }
        }
    }
}
