// Stand-in for DevExpress (commercial UI suite, not served): a column of a tree list: it shows the field named by
// FieldName (or, for nodes added with AppendNode, the value at its index) under its Caption.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn : Component
    {
        string caption = "", fieldName = "";
        bool visible;
        int visibleIndex = -1, width = 75;
        SortOrder sortOrder;

        public TreeList TreeList { get; internal set; }
        public string Name { get; set; } = "";
        public int MinWidth { get; set; } = 20;
        public object Tag { get; set; }
        public RepositoryItem ColumnEdit { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo Format { get; } = new FormatInfo();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public int AbsoluteIndex { get { return TreeList == null ? -1 : TreeList.Columns.IndexOf(this); } }

        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(false); } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(false); } }
        public int Width { get { return width; } set { width = value; Changed(false); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(false); } }

        /// <summary>The place among the shown columns; -1 hides the column.</summary>
        public int VisibleIndex
        {
            get { return visible ? visibleIndex : -1; }
            set { visibleIndex = value; visible = value >= 0; Changed(false); }
        }

        /// <summary>Sorts the nodes under each parent by this column.</summary>
        public SortOrder SortOrder { get { return sortOrder; } set { sortOrder = value; Changed(true); } }

        public string GetTextCaption()
        {
            return caption.Length > 0 ? caption : fieldName;
        }

        void Changed(bool order)
        {
            if (TreeList != null) TreeList.OnColumnChanged(order);
        }
    }
}
