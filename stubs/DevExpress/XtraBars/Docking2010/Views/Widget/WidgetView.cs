// Stand-in for DevExpress (commercial UI suite, not served): a view laying out its documents as
// cells of a table (its Rows and Columns), each with its caption and control.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking2010.Views.Widget
{
    public class WidgetView : BaseView
    {
        public WidgetView() { }

        public WidgetView(IContainer container) : base(container) { }

        public OwnedCollection<ColumnDefinition> Columns { get; } = new OwnedCollection<ColumnDefinition>();
        public OwnedCollection<RowDefinition> Rows { get; } = new OwnedCollection<RowDefinition>();
        public DocumentProperties DocumentProperties { get; } = new DocumentProperties();
        public WindowsDialogProperties WindowsDialogProperties { get; } = new WindowsDialogProperties();
        public StackGroupContainer RootContainer { get; } = new StackGroupContainer();
        public AppearanceObject AppearanceActiveDocumentCaption { get; } = new AppearanceObject();
        public LayoutMode LayoutMode { get; set; }
        public int DocumentSpacing { get; set; }

        protected internal override Control CreateHost()
        {
            // LayoutMode is ignored and documents always go in a table, while DevExpress arranges
            // them in stack groups, a table or a flow depending on LayoutMode.
            int columns = Math.Max(1, Columns.Count), rows = Math.Max(1, Rows.Count);
            TableLayoutPanel table = new TableLayoutPanel { ColumnCount = columns, RowCount = rows, Padding = new Padding(DocumentSpacing) };
            for (int i = 0; i < columns; i++) table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / columns));
            for (int i = 0; i < rows; i++) table.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / rows));
            foreach (BaseDocument document in Documents)
            {
                Document widget = document as Document;
                if (widget == null) continue;
                Control cell = widget.CreatePanel(GetControl(widget), AppearanceActiveDocumentCaption.BackColor);
                cell.Margin = new Padding(DocumentSpacing);
                WatchActivation(cell, widget);
                table.Controls.Add(cell, Math.Min(widget.ColumnIndex, columns - 1), Math.Min(widget.RowIndex, rows - 1));
                table.SetColumnSpan(cell, Math.Max(1, widget.ColumnSpan));
                table.SetRowSpan(cell, Math.Max(1, widget.RowSpan));
            }
            return table;
        }
    }
}
