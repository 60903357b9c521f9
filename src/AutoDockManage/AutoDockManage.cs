/*
 * Slides a form into the top, left or right edge of its screen's working area and back out. A 200
 * ms timer reads the cursor position on each tick. Assigning DockForm starts the timer, and
 * assigning null stops it. Check keeps hiddenSide as the only record of whether the form is tucked
 * away and on which side, so each tick hides the form, reveals it, or leaves it alone.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QQClient.QQ.QQBuddy.Components
{
    /// <summary>
    /// 窗口靠边隐藏：DockForm 被拖到屏幕的上、左或右边缘后，鼠标一离开就缩进边缘，只露出几个像素；
    /// 鼠标移到露出的部分时再展开。
    /// </summary>
    public class AutoDockManage : Component
    {
        private enum DockSide { None, Top, Left, Right }

        /// <summary>缩进后露出的像素</summary>
        private const int ShownPixels = 4;

        /// <summary>
        /// A Windows Forms timer, so Check runs on the UI thread and may move the form directly.
        /// </summary>
        private readonly Timer timer = new Timer();
        private Form dockForm;
        private DockSide hiddenSide = DockSide.None;

        public AutoDockManage()
        {
            timer.Interval = 200;
            timer.Tick += (s, e) => Check(Cursor.Position);
        }

        public AutoDockManage(IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>靠边隐藏的窗口</summary>
        public Form DockForm
        {
            get { return dockForm; }
            set
            {
                dockForm = value;
                timer.Enabled = value != null;
            }
        }

        /// <summary>鼠标在 mouse 处时，按窗口的位置缩进或展开它</summary>
        private void Check(Point mouse)
        {
            // Minimized or maximized windows are left where they are.
            if (dockForm == null || dockForm.IsDisposed || dockForm.WindowState != FormWindowState.Normal)
            {
                return;
            }
            Rectangle screen = Screen.FromControl(dockForm).WorkingArea;
            bool mouseIn = dockForm.Bounds.Contains(mouse);
            if (hiddenSide == DockSide.None)
            {
                // Sides are tried in the order top, left, right, so a form touching both the top
                // and left edges docks to the top. The bottom edge is never used.
                DockSide side = dockForm.Top <= screen.Top ? DockSide.Top
                    : dockForm.Left <= screen.Left ? DockSide.Left
                    : dockForm.Right >= screen.Right ? DockSide.Right : DockSide.None;
                if (side == DockSide.None || mouseIn)
                {
                    return;
                }
                if (side == DockSide.Top)
                {
                    // Example: with a working-area top of 0 and a form height of 500, Top becomes
                    // -496, and the form's bottom edge covers rows 0 to 3 of the screen.
                    dockForm.Top = screen.Top - dockForm.Height + ShownPixels;
                }
                else if (side == DockSide.Left)
                {
                    dockForm.Left = screen.Left - dockForm.Width + ShownPixels;
                }
                else
                {
                    // With a working-area right of 1920, Left becomes 1916, and only the form's
                    // leftmost four pixels stay on screen.
                    dockForm.Left = screen.Right - ShownPixels;
                }
                hiddenSide = side;
            }
            else if (mouseIn)
            {
                // Once the form is hidden, only the cursor entering its bounds matters. The
                // restore puts the form flush against the same edge, so when the cursor leaves
                // again it still touches that edge and is hidden on a later tick.
                if (hiddenSide == DockSide.Top)
                {
                    dockForm.Top = screen.Top;
                }
                else if (hiddenSide == DockSide.Left)
                {
                    dockForm.Left = screen.Left;
                }
                else
                {
                    dockForm.Left = screen.Right - dockForm.Width;
                }
                hiddenSide = DockSide.None;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The timer is not added to the container, so it is released here.
                timer.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
