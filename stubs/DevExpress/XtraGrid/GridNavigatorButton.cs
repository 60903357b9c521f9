// Stand-in for DevExpress (commercial UI suite, not served): a button of a grid's embedded navigator, shown as a tool
// strip button that follows its Visible and Enabled.
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraGrid
{
    public class GridNavigatorButton : NavigatorButtonBase
    {
        internal GridNavigatorButton(string text, string hint, System.Action<Views.Base.ColumnView> action)
        {
            Hint = hint;
            Item = new ToolStripButton(text) { ToolTipText = hint, DisplayStyle = ToolStripItemDisplayStyle.Text };
            Action = action;
            Changed += (s, e) => { Item.Visible = Visible; Item.Enabled = Enabled; };
        }

        internal ToolStripButton Item { get; }
        internal System.Action<Views.Base.ColumnView> Action { get; }
    }
}
