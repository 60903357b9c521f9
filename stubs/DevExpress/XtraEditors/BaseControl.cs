// Stand-in for DevExpress (commercial UI suite, not served): the base of the suite's controls:
// a WinForms control with a style controller, look-and-feel and tool tip. A control built on an
// inner WinForms control passes that one's keys, mouse and focus on as its own.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class BaseControl : Control, ISupportInitialize
    {
        ToolTip tip;
        string toolTip = "";
        bool focusingInner, entered;

        public IStyleController StyleController { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public ToolTipController ToolTipController { get; set; }
        public SuperToolTip SuperTip { get; set; }

        /// <summary>The tip shown when the mouse rests on the control.</summary>
        public string ToolTip
        {
            get { return toolTip; }
            set
            {
                toolTip = value ?? "";
                if (tip == null) tip = new ToolTip();
                SetTip(this);
            }
        }

        /// <summary>Shows the tip on an inner control too.</summary>
        protected void SetTip(Control control)
        {
            if (tip != null) tip.SetToolTip(control, toolTip);
            foreach (Control c in control.Controls) SetTip(c);
        }

        /// <summary>The inner control that shows the control's content (null when it paints itself).</summary>
        protected virtual Control InnerControl { get { return null; } }

        /// <summary>Passes the inner control's keys, mouse and focus on as the control's own.</summary>
        protected void HookInner(Control inner)
        {
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(Translate(inner, e));
            inner.MouseUp += (s, e) => OnMouseUp(Translate(inner, e));
            inner.MouseClick += (s, e) => OnMouseClick(Translate(inner, e));
            inner.MouseDoubleClick += (s, e) => OnMouseDoubleClick(Translate(inner, e));
            inner.MouseMove += (s, e) => OnMouseMove(Translate(inner, e));
            inner.MouseWheel += (s, e) => OnMouseWheel(Translate(inner, e));
            inner.MouseEnter += (s, e) => OnMouseEnter(e);
            inner.MouseLeave += (s, e) => OnMouseLeave(e);
            inner.GotFocus += (s, e) => OnGotFocus(e);
            inner.LostFocus += (s, e) => OnLostFocus(e);
        }

        static MouseEventArgs Translate(Control inner, MouseEventArgs e)
        {
            return new MouseEventArgs(e.Button, e.Clicks, e.X + inner.Left, e.Y + inner.Top, e.Delta);
        }

        // Focus given to the control itself moves on to the inner control; the control's Enter,
        // Leave, GotFocus and LostFocus are raised once for the pair.
        protected override void OnGotFocus(EventArgs e)
        {
            Control inner = InnerControl;
            if (inner != null && !inner.Focused && inner.CanFocus)
            {
                focusingInner = true;
                try { inner.Focus(); }
                finally { focusingInner = false; }
                return;
            }
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            Control inner = InnerControl;
            if (focusingInner || (inner != null && inner.Focused)) return;
            base.OnLostFocus(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            if (entered) return;
            entered = true;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (!entered) return;
            entered = false;
            base.OnLeave(e);
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            if (InnerControl != null) InnerControl.ContextMenuStrip = ContextMenuStrip;
        }

        public virtual void BeginInit() { }
        public virtual void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && tip != null) tip.Dispose();
            base.Dispose(disposing);
        }
    }
}
