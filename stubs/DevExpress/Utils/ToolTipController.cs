// Stand-in for DevExpress (commercial UI suite, not served): shows a tip beside a control, the
// form under the mouse or the cursor, on a WinForms ToolTip.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        Control shownOn;

        public ToolTipController() { }

        public ToolTipController(IContainer container)
        {
            container.Add(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }
        public int InitialDelay { get { return tip.InitialDelay; } set { tip.InitialDelay = value; } }
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }

        /// <summary>The text last shown, until HideHint.</summary>
        public string ShownText { get; private set; }

        public void ShowHint(string text)
        {
            ShowHint(text, ToolTipLocation.Default);
        }

        /// <summary>
        /// The location argument is ignored here and the hint goes at the cursor on the active
        /// form; DevExpress places the hint on the given side of the cursor.
        /// </summary>
        public void ShowHint(string text, ToolTipLocation location)
        {
            Form form = Form.ActiveForm;
            Point at = form == null ? Point.Empty : form.PointToClient(Cursor.Position);
            Show(text, null, form, at);
        }

        /// <summary>
        /// In this stub the title is joined to the text with a line break, while DevExpress shows
        /// it as a separate title above the text.
        /// </summary>
        public void ShowHint(string text, string title, ToolTipLocation location)
        {
            ShowHint(string.IsNullOrEmpty(title) ? text : title + "\n" + text, location);
        }

        public void ShowHint(string text, Control control, ToolTipLocation location)
        {
            Point at;
            switch (location)
            {
                case ToolTipLocation.LeftTop: case ToolTipLocation.LeftCenter: case ToolTipLocation.LeftBottom:
                    at = new Point(-control.Width, 0); break;
                case ToolTipLocation.TopLeft: case ToolTipLocation.TopCenter: case ToolTipLocation.TopRight:
                    at = new Point(0, -control.Height); break;
                case ToolTipLocation.RightTop: case ToolTipLocation.RightCenter: case ToolTipLocation.RightBottom:
                    at = new Point(control.Width, 0); break;
                default:
                    at = new Point(0, control.Height); break;
            }
            Show(text, null, control, at);
        }

        void Show(string text, string title, Control on, Point at)
        {
            HideHint();
            ShownText = text;
            if (on == null || !on.IsHandleCreated) return;
            tip.ToolTipTitle = title ?? "";
            shownOn = on;
            tip.Show(text, on, at);
        }

        public void HideHint()
        {
            ShownText = null;
            if (shownOn != null && !shownOn.IsDisposed) tip.Hide(shownOn);
            shownOn = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
