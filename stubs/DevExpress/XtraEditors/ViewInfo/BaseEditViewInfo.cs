// Stand-in for DevExpress (commercial UI suite, not served): where an editor's parts lie: its buttons, its image, its text box.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors.ViewInfo
{
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(BaseEdit owner)
        {
            OwnerEdit = owner;
        }

        public BaseEdit OwnerEdit { get; }

        /// <summary>The part of the editor under a point of its client area.</summary>
        public EditHitInfo CalcHitInfo(Point point)
        {
            if (!OwnerEdit.ClientRectangle.Contains(point)) return new EditHitInfo(EditHitTest.None, null);
            Control child = ChildAt(OwnerEdit, point);
            if (child is ButtonBase) return new EditHitInfo(EditHitTest.Button, child.Tag);
            if (child is PictureBox) return new EditHitInfo(EditHitTest.Image, child);
            return new EditHitInfo(EditHitTest.MaskBox, child);
        }

        /// <summary>The innermost visible control under a point of the parent.</summary>
        static Control ChildAt(Control parent, Point point)
        {
            foreach (Control c in parent.Controls)
            {
                if (!c.Visible || !c.Bounds.Contains(point)) continue;
                return ChildAt(c, new Point(point.X - c.Left, point.Y - c.Top)) ?? c;
            }
            return null;
        }
    }
}
