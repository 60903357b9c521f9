// Stand-in for DevExpress (commercial UI suite, not served): a view that shows each row as a tile
// built from its TileTemplate, the tiles grouped by ColumnSet.GroupColumn. It shares the row model
// of the other views; a click focuses a tile and raises ItemClick, a double click ItemDoubleClick.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Tile
{
    public class TileView : ColumnView
    {
        readonly TilePanel panel;

        public TileView()
        {
            panel = new TilePanel(this);
            ColumnSet = new TileViewColumns(this);
            HookControlEvents(panel);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TileViewOptionsTiles OptionsTiles { get; } = new TileViewOptionsTiles();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TileViewColumns ColumnSet { get; }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<TileViewItemElement> TileTemplate { get; } = new List<TileViewItemElement>();
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TileViewAppearances Appearance { get; } = new TileViewAppearances();

        public event TileViewItemClickEventHandler ItemClick;
        public event TileViewItemClickEventHandler ItemDoubleClick;

        protected internal override Control ViewControl { get { return panel; } }
        protected override bool OptionsBehaviorAutoExpand { get { return true; } }

        protected override void OnRowsChanged() { if (!IsUpdateLocked) panel.UpdateTiles(); }
        protected override void OnFocusChanged() { panel.Invalidate(); }
        protected override void OnRowValuesChanged() { panel.Invalidate(); }
        protected internal override void OnColumnLayoutChanged() { if (!IsUpdateLocked) panel.UpdateTiles(); }

        protected internal override void OnEndUpdate()
        {
            base.OnEndUpdate();
            panel.UpdateTiles();
        }

        internal void RaiseItemClick(int rowHandle, bool twice)
        {
            TileViewItemClickEventArgs e = new TileViewItemClickEventArgs(new TileViewItem(rowHandle));
            if (twice) ItemDoubleClick?.Invoke(this, e);
            else ItemClick?.Invoke(this, e);
        }
    }
}
