// Stand-in for DevExpress (commercial UI suite, not served): the navigator a grid shows below its view when
// UseEmbeddedNavigator is set: a tool strip of the Buttons and the record number.
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridControlNavigator : ToolStrip
    {
        readonly GridControl grid;
        readonly ToolStripLabel position = new ToolStripLabel();

        internal GridControlNavigator(GridControl grid)
        {
            this.grid = grid;
            Dock = DockStyle.Bottom;
            GripStyle = ToolStripGripStyle.Hidden;
            foreach (GridNavigatorButton button in Buttons.All)
            {
                GridNavigatorButton b = button;
                b.Item.Click += (s, e) =>
                {
                    ColumnView view = grid.MainView as ColumnView;
                    if (view != null) { b.Action(view); UpdatePosition(); }
                };
                Items.Add(b.Item);
            }
            Items.Add(position);
        }

        public GridNavigatorButtons Buttons { get; } = new GridNavigatorButtons();
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>Shows the focused row's number among the rows.</summary>
        internal void UpdatePosition()
        {
            ColumnView view = grid.MainView as ColumnView;
            position.Text = view == null ? "" : string.Format("记录 {0} / {1}", view.GetVisibleIndex(view.FocusedRowHandle) + 1, view.RowCount);
        }
    }
}
