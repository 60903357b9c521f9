// Stand-in for DevExpress (commercial UI suite, not served): a column of a grid view. It shows the
// data field named by FieldName under its Caption; Visible/VisibleIndex place it, SortOrder and
// GroupIndex sort and group the rows, ColumnEdit edits and shows its cells.
using System;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn : Component
    {
        string caption = "", fieldName = "";
        bool visible;
        int visibleIndex = -1, width = 75;
        ColumnSortOrder sortOrder = ColumnSortOrder.None;
        RepositoryItem columnEdit;

        public GridColumn()
        {
            AppearanceCell.Changed += (s, e) => Changed();
            AppearanceHeader.Changed += (s, e) => Changed();
        }

        /// <summary>The view that holds the column.</summary>
        public ColumnView View { get; internal set; }

        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public string ToolTip { get; set; } = "";
        public int MinWidth { get; set; } = 20;
        public FixedStyle Fixed { get; set; }
        public Type ColumnType { get { return View == null ? typeof(object) : View.GetFieldType(FieldName); } }
        public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; Changed(); }
        }

        /// <summary>The caption shown: the Caption, else the field name.</summary>
        public string GetTextCaption()
        {
            return caption.Length > 0 ? caption : fieldName;
        }

        public string FieldName
        {
            get { return fieldName; }
            set { fieldName = value ?? ""; if (View != null) View.OnColumnDataChanged(); }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                if (visible == value) return;
                visible = value;
                visibleIndex = -1;
                if (View != null) View.OnColumnVisibilityChanged(this);
            }
        }

        /// <summary>The place among the shown columns; -1 hides the column.</summary>
        public int VisibleIndex
        {
            get { return View != null ? View.GetColumnVisibleIndex(this) : visible ? visibleIndex : -1; }
            set
            {
                visibleIndex = value;
                visible = value >= 0;
                if (View != null) View.OnColumnVisibilityChanged(this);
            }
        }

        /// <summary>The place asked for (-1: after the others).</summary>
        internal int RequestedIndex { get { return visibleIndex; } set { visibleIndex = value; } }

        internal void SetSortOrderSilent(ColumnSortOrder order)
        {
            sortOrder = order;
        }

        public int Width
        {
            get { return width; }
            set { width = Math.Max(value, 0); Changed(); }
        }

        public RepositoryItem ColumnEdit
        {
            get { return columnEdit; }
            set { columnEdit = value; Changed(); }
        }

        public ColumnSortOrder SortOrder
        {
            get { return sortOrder; }
            set
            {
                if (sortOrder == value) return;
                sortOrder = value;
                if (View != null) View.OnColumnSortChanged(this);
            }
        }

        /// <summary>The place among the sorted columns; -1 when the column does not sort.</summary>
        public int SortIndex
        {
            get { return View == null || sortOrder == ColumnSortOrder.None ? -1 : View.SortedColumns.IndexOf(this); }
            set
            {
                if (View == null) return;
                if (value < 0) SortOrder = ColumnSortOrder.None;
                else
                {
                    if (sortOrder == ColumnSortOrder.None) sortOrder = ColumnSortOrder.Ascending;
                    View.SetSortIndex(this, value);
                }
            }
        }

        /// <summary>The place among the grouped columns; -1 when the column does not group.</summary>
        public int GroupIndex
        {
            get { return View == null ? -1 : View.GetGroupIndex(this); }
            set { if (View != null) View.SetGroupIndex(this, value); }
        }

        /// <summary>Groups the rows by this column, after the columns already grouped.</summary>
        public void Group()
        {
            if (View != null && GroupIndex < 0) View.SetGroupIndex(this, View.GroupCount);
        }

        public void UnGroup()
        {
            GroupIndex = -1;
        }

        void Changed()
        {
            if (View != null) View.OnColumnLayoutChanged();
        }

        public override string ToString()
        {
            return GetTextCaption();
        }
    }
}
