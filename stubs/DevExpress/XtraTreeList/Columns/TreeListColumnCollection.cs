// Stand-in for DevExpress (commercial UI suite, not served): the columns of a tree list; a column is found by its
// FieldName (exactly, else ignoring case).
using System;
using System.Collections.ObjectModel;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        readonly TreeList treeList;

        public TreeListColumnCollection(TreeList treeList)
        {
            this.treeList = treeList;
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

        public TreeListColumn Add()
        {
            TreeListColumn column = new TreeListColumn();
            Add(column);
            return column;
        }

        public void AddRange(TreeListColumn[] columns)
        {
            foreach (TreeListColumn column in columns) Add(column);
        }

        protected override void InsertItem(int index, TreeListColumn item)
        {
            base.InsertItem(index, item);
            item.TreeList = treeList;
            treeList.OnColumnChanged(false);
        }

        protected override void RemoveItem(int index)
        {
            this[index].TreeList = null;
            base.RemoveItem(index);
            treeList.OnColumnChanged(false);
        }

        protected override void ClearItems()
        {
            foreach (TreeListColumn column in this) column.TreeList = null;
            base.ClearItems();
            treeList.OnColumnChanged(false);
        }
    }
}
